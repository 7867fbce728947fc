/*
 * Exposes a report definition through typed properties and pairs it with a component that creates
 * new instances of it. CustomerAgedReceivablesPerCustomer adds nothing to ReportClass except named
 * access to fixed positions in Sections and ParameterFields.
 * CachedCustomerAgedReceivablesPerCustomer reports constant cache settings and creates a new
 * document for every CreateReport call. Its parameter layout matches CustomerAgedReceivables
 * exactly, while its section layout is shorter by one.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;

namespace ReportLib.Reports 
{
	public class CustomerAgedReceivablesPerCustomer : ReportClass
	{
		public CustomerAgedReceivablesPerCustomer()
		{
			ResourceName = "CustomerAgedReceivablesPerCustomer.rpt";
			FullResourceName = "ReportLib.Reports.CustomerAgedReceivablesPerCustomer.rpt";
		}

		/// <summary>
		/// ResourceName, NewGenerator and FullResourceName pass get and set through to ReportClass
		/// without change.
		/// </summary>
		public override string ResourceName
		{
			
			get
			{
				return base.ResourceName;
			}
			set
			{
				base.ResourceName = value;
			}
		}

		public override bool NewGenerator
		{
			
			get
			{
				return base.NewGenerator;
			}
			set
			{
				base.NewGenerator = value;
			}
		}

		public override string FullResourceName
		{
			
			get
			{
				return base.FullResourceName;
			}
			set
			{
				base.FullResourceName = value;
			}
		}

		
		/// <summary>
		/// Sections are mapped in index order from 0 to 5. With no second page header,
		/// GroupHeaderSection1 is at 2 here but at 3 in CustomerAgedReceivables. Section indexes
		/// must not be copied between the two classes.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1
		{
			get
			{
				return 	Sections[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
		{
			get
			{
				return 	Sections[1];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return 	Sections[2];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection3
		{
			get
			{
				return 	Sections[3];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection1
		{
			get
			{
				return 	Sections[4];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return 	Sections[5];
			}
		}

		/// <summary>
		/// Both footers are one position lower than in CustomerAgedReceivables: 9 and 10 instead of
		/// 10 and 11. Positions 6, 7 and 8 have no named property.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection1
		{
			get
			{
				return 	Sections[9];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection1
		{
			get
			{
				return 	Sections[10];
			}
		}

		/// <summary>
		/// Parameters are positional, 0 through 10, with the same names and order as
		/// CustomerAgedReceivables. Shared code that sets them by index depends on both definitions
		/// keeping that order.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CustomerID
		{
			get
			{
				return ParameterFields[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CustomerStoreID
		{
			get
			{
				return ParameterFields[1];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StoreId
		{
			get
			{
				return ParameterFields[2];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query
		{
			get
			{
				return ParameterFields[3];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return ParameterFields[4];
			}
		}

		/// <summary>
		/// startdate, enddate and TimeZone are positions 5, 6 and 7, the same as in the aggregate
		/// report.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_startdate
		{
			get
			{
				return ParameterFields[5];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_enddate
		{
			get
			{
				return ParameterFields[6];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return ParameterFields[7];
			}
		}

		/// <summary>
		/// showDetails, HideHeader and InterestRate fill positions 8, 9 and 10. These are the last
		/// parameters, so any insertion before them shifts all three.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_showDetails
		{
			get
			{
				return ParameterFields[8];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_HideHeader
		{
			get
			{
				return ParameterFields[9];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_InterestRate
		{
			get
			{
				return ParameterFields[10];
			}
		}
	}
	///<summary>
	/// Represents the strongly typed cached report source for the CustomerAgedReceivablesPerCustomer report.
	///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCustomerAgedReceivablesPerCustomer : global::System.ComponentModel.Component, ICachedReport
	{
		
		/// <summary>
		/// Always true. The empty setter ignores assignments.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{;}
		}

		/// <summary>
		/// Always false, whatever is assigned.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{;}
		}

		/// <summary>
		/// Always CachedReportConstants.DEFAULT_TIMEOUT. The setter discards its value.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{;}
		}

		/// <summary>
		/// Returns a new CustomerAgedReceivablesPerCustomer each call, so one caller's parameter
		/// values never reach another caller's copy.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new CustomerAgedReceivablesPerCustomer();
		}

		/// <summary>
		/// Ignores request and always returns null, so the cache key is the same for every request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

/*
 * Gives typed access to a report definition and supplies a cache component that creates new
 * copies. CustomerAgedReceivables inherits all loading and rendering from ReportClass and maps
 * fixed positions of Sections and ParameterFields to named properties.
 * CachedCustomerAgedReceivables answers ICachedReport with constants and builds a new document on
 * each CreateReport call. Its eleven parameters share names and positions with
 * CustomerAgedReceivablesPerCustomer, but its section positions do not.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;

namespace ReportLib.Reports 
{
	public class CustomerAgedReceivables : ReportClass
	{
		public CustomerAgedReceivables()
		{
			ResourceName = "CustomerAgedReceivables.rpt";
			FullResourceName = "ReportLib.Reports.CustomerAgedReceivables.rpt";
		}

		/// <summary>
		/// The three resource and generator overrides forward get and set to ReportClass unchanged.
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
		/// Section properties here follow index order from 0 to 6 (report header, two page headers,
		/// two group headers, detail, group footer). Code that indexes Sections by number must not
		/// reuse the per-customer report's positions: that report has no PageHeaderSection3, so
		/// every band from its group header on sits one position lower.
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
		public Section PageHeaderSection3
		{
			get
			{
				return 	Sections[2];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return 	Sections[3];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection3
		{
			get
			{
				return 	Sections[4];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection1
		{
			get
			{
				return 	Sections[5];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return 	Sections[6];
			}
		}

		/// <summary>
		/// The footers jump to positions 10 and 11. Positions 7, 8 and 9 have no named property and
		/// are reached only through Sections.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection1
		{
			get
			{
				return 	Sections[10];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection1
		{
			get
			{
				return 	Sections[11];
			}
		}

		/// <summary>
		/// Eleven positional parameters, ParameterFields[0] through [10], in the same order as in
		/// CustomerAgedReceivablesPerCustomer. Code that fills parameters by index works for both
		/// reports only while that order stays identical.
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
		/// startdate, enddate and TimeZone occupy positions 5, 6 and 7.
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
		/// showDetails, HideHeader and InterestRate are the last three positions, 8, 9 and 10.
		/// Adding a parameter earlier in the definition shifts all of them.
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
	/// Represents the strongly typed cached report source for the CustomerAgedReceivables report.
	///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCustomerAgedReceivables : global::System.ComponentModel.Component, ICachedReport
	{
		
		/// <summary>
		/// Always true. Its setter discards the assigned value.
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
		/// Always false, ignoring assignments.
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
		/// Fixed at CachedReportConstants.DEFAULT_TIMEOUT. The setter does nothing.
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
		/// Builds a new CustomerAgedReceivables per call, so callers never share parameter state.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new CustomerAgedReceivables();
		}

		/// <summary>
		/// Returns null for every request without reading it, so no request-specific cache key is
		/// supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

/*
 * Exposes a short report definition through typed properties and provides a component that creates
 * new copies of it. CreditCardAuthForm relies on ReportClass for all work and only names positions
 * in Sections and in its two-entry ParameterFields. CachedCreditCardAuthForm reports fixed cache
 * settings and builds a new form for each CreateReport call.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;

namespace ReportLib.Reports 
{
	public class CreditCardAuthForm : ReportClass
	{
		public CreditCardAuthForm()
		{
			ResourceName = "CreditCardAuthForm.rpt";
			FullResourceName = "ReportLib.Reports.CreditCardAuthForm.rpt";
		}

		/// <summary>
		/// ResourceName, NewGenerator and FullResourceName pass through to ReportClass unchanged.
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
		/// Sections are read by index, not in name order: TSection5 is 4, TSection4 is 3, TSection6
		/// is 5, TSection3 is 6. Position 2 has no named property and is reached only through
		/// Sections.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection5
		{
			get
			{
				return 	Sections[4];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection1
		{
			get
			{
				return 	Sections[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection2
		{
			get
			{
				return 	Sections[1];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection4
		{
			get
			{
				return 	Sections[3];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6
		{
			get
			{
				return 	Sections[5];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3
		{
			get
			{
				return 	Sections[6];
			}
		}

		/// <summary>
		/// Two positional parameters: StoreId at 0 and ShowTotalOwing at 1. Swapping them in the
		/// definition would swap what these properties return.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StoreId
		{
			get
			{
				return ParameterFields[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ShowTotalOwing
		{
			get
			{
				return ParameterFields[1];
			}
		}
	}
	///<summary>
	/// Represents the strongly typed cached report source for the CreditCardAuthForm report.
	///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCreditCardAuthForm : global::System.ComponentModel.Component, ICachedReport
	{
		
		/// <summary>
		/// Always true. The empty setter means caching cannot be turned off through this property.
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
		/// Always false. As with CacheTimeOut, assigned values are dropped.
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
		/// Each call yields a separate CreditCardAuthForm, so parameter values never carry over
		/// between callers.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new CreditCardAuthForm();
		}

		/// <summary>
		/// Returns null regardless of request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

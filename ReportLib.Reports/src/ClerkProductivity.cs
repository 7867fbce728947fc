/*
 * Wraps one report definition in a typed class and pairs it with a cache component that builds new
 * instances. ClerkProductivity inherits everything from ReportClass and only names certain fixed
 * positions of its Sections and ParameterFields collections. CachedClerkProductivity answers
 * ICachedReport with constants and returns a new ClerkProductivity from CreateReport each time.
 * Any parameters a caller sets therefore stay on that caller's copy.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;

namespace ReportLib.Reports 
{
	public class ClerkProductivity : ReportClass
	{
		public ClerkProductivity()
		{
			ResourceName = "ClerkProductivity.rpt";
			FullResourceName = "ReportLib.Reports.ClerkProductivity.rpt";
		}

		/// <summary>
		/// These three overrides only forward get and set to ReportClass and add no behavior of
		/// their own.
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
		/// Section properties index Sections directly and are not declared in index order:
		/// TSection5 is 4, TSection4 is 5, TSection3 is 10. Positions 3, 6 and 9 have no named
		/// property, so code that needs those bands must index Sections itself.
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
		public Section GroupHeaderSection1
		{
			get
			{
				return 	Sections[2];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection4
		{
			get
			{
				return 	Sections[5];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection4
		{
			get
			{
				return 	Sections[7];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6
		{
			get
			{
				return 	Sections[8];
			}
		}

		/// <summary>
		/// Reads position 10, the highest index used here. This getter relies on the definition
		/// keeping at least eleven sections in the same order.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3
		{
			get
			{
				return 	Sections[10];
			}
		}

		/// <summary>
		/// Seven positional parameters, ParameterFields[0] to [6]. StartDate, EndDate and TimeZone
		/// sit at 1, 2 and 5, and loginStoreId is last at 6. Changing the definition's parameter
		/// order changes what each property returns.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return ParameterFields[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				return ParameterFields[1];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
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

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return ParameterFields[5];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_loginStoreId
		{
			get
			{
				return ParameterFields[6];
			}
		}
	}
	///<summary>
	/// Represents the strongly typed cached report source for the ClerkProductivity report.
	///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedClerkProductivity : global::System.ComponentModel.Component, ICachedReport
	{
		
		/// <summary>
		/// Always true, whatever is assigned, because the setter is empty.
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
		/// Always false, and assignments are ignored.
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
		/// Always CachedReportConstants.DEFAULT_TIMEOUT. Setting a different span has no effect.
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
		/// Returns a new ClerkProductivity on every call, never a shared instance.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new ClerkProductivity();
		}

		/// <summary>
		/// Ignores request and returns null every time, so the key never varies by request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

/*
 * Presents the embedded spiff layout as a typed report class, paired with a caching component for
 * serving it. The report class fixes its resource names and exposes the layout's report, page and
 * detail sections. It maps seven inputs onto the names stored in the layout: store, start and end,
 * grouping, time zone and two query strings. Each accessor goes back to the base collections by
 * name on every read, so no state is held here, and the caching component holds only fixed values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for I3Spiff.
	/// </summary>
	public class I3Spiff : ReportClass
	{
		public I3Spiff()
		{
		}
		/// <summary>
		/// Fixed value with an empty setter, so assignments are ignored; the same holds for
		/// NewGenerator and FullResourceName.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "I3Spiff.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		public override bool NewGenerator
		{
			get { return  true; }
			set { }
		}
		/// <summary>
		/// Qualified name of the embedded spiff layout; moving or renaming that .rpt file means
		/// changing this string to match.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.I3Spiff.rpt";
			}
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Each section is looked up again by name in Sections on every read, and the attributes
		/// keep these accessors out of the property grid and out of serialized designer code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return Sections["ReportHeaderSection1"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get
			{
				return Sections["PageHeaderSection1"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3
		{
			get
			{
				return Sections["PageHeaderSection3"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get
			{
				return Sections["DetailSection1"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
		{
			get
			{
				return Sections["ReportFooterSection1"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1
		{
			get
			{
				return Sections["PageFooterSection1"];
			}
		}
		
		/// <summary>
		/// Keys keep the layout's spelling and case, such as ?storeID, ?Start and ?End, while
		/// property names only loosely follow them; match keys against the layout, not the property
		/// names.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_storeID
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?storeID"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_StartDate
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?Start"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndDate
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?End"]));
			}
		}
		
		/// <summary>
		/// Spelled ?by here and ?By in the adjustment summary; each key must stay as its own layout
		/// spells it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_by
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?by"]));
			}
		}
		
		/// <summary>
		/// Query and QueryToDisplay are separate fields, so setting one leaves the other untouched;
		/// callers must set each one they need.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Query
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?Query"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?QueryToDisplay"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TimeZone
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?TimeZone"]));
			}
		}
	}
	/// <summary>
	/// The toolbox icon comes from report.bmp beside ExportOptions; the class adds only fixed
	/// caching values.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedI3Spiff : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedI3Spiff()
		{
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			// Read-only in effect: the empty setter keeps IsCacheable true whatever is assigned.
			set
			{
				// read-only. do nothing.
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// False, so cached copies do not share database logon details.
				return false;
			}
			set
			{
				// read-only. do nothing.
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			// 600 seconds: a copy cached at 14:30 is reused until 14:40 and not after.
			get
			{
				// 10 minute default
				return System.TimeSpan.FromMinutes(10);
			}
			set
			{
				// read-only. do nothing.
			}
		}

		public virtual ReportDocument CreateReport()
		{
			return new I3Spiff();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
} 

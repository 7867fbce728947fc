/*
 * Presents one embedded Crystal Reports layout as a typed report class, paired with a component
 * that holds the caching values for served copies. The report class fixes which resource it stands
 * for. It then gives named access to its layout sections and to the six inputs the layout expects,
 * each found by the name stored in the layout rather than by the property name. Callers set the
 * date range, time zone, store, codes and type through these fields before the report runs.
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
	/// Summary description for I3SkuActivity.
	/// </summary>
	public class I3SkuActivity : ReportClass
	{
		/// <summary>
		/// Adds nothing to the base constructor; what is specific to this report comes from the
		/// overridden properties below.
		/// </summary>
		public I3SkuActivity()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "I3SkuActivity.rpt";
			}
			// The empty setter discards any assignment, so the name stays fixed whatever a caller
			// or designer writes; NewGenerator and FullResourceName behave the same way.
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
		/// Namespace-qualified name of the embedded .rpt layout; renaming or moving that file
		/// changes its embedded name, and this string must be changed with it.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.I3SkuActivity.rpt";
			}
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Each section accessor looks the section up by name in the Sections collection on every
		/// read and keeps nothing itself. The two attributes hide it from the property grid and
		/// stop the designer from writing it into serialized code. Renaming a section in the layout
		/// requires changing the matching string.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5
		{
			get
			{
				return Sections["Section5"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection1
		{
			get
			{
				return Sections["Section1"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection2
		{
			get
			{
				return Sections["Section2"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return Sections["GroupHeaderSection1"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return Sections["GroupHeaderSection2"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			get
			{
				return Sections["Section4"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			get
			{
				return Sections["GroupFooterSection2"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return Sections["GroupFooterSection1"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6
		{
			get
			{
				return Sections["Section6"];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection3
		{
			get
			{
				return Sections["Section3"];
			}
		}
		
		/// <summary>
		/// Property and stored names differ: Parameter_startdate reads the field stored as
		/// ?ItemActivityStartDate. The leading question mark is part of the key, so the string must
		/// match the layout exactly, while the property itself can be renamed freely.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_startdate
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?ItemActivityStartDate"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_enddate
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?ItemActivityEndDate"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TimeZone
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?ItemActivityTimeZone"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_storeid
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?ItemActivityStoreID"]));
			}
		}
		
		/// <summary>
		/// All six parameter accessors follow one pattern: index ParameterFields by the stored name
		/// and cast to IParameterField, with no null handling of their own.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_codes
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?ItemActivityCodes"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_type
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?ItemActivityType"]));
			}
		}
	}
	/// <summary>
	/// The toolbox icon is the report.bmp resource looked up beside ExportOptions in its assembly.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedI3SkuActivity : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedI3SkuActivity()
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
			// Like the other two caching values, this one is read-only in effect: assigning false
			// leaves IsCacheable true.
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
				// False, so cached copies do not share database logon details with one another.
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
			// FromMinutes(10) is 600 seconds: a copy cached at 09:00 stops being reused at 09:10.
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
			return new I3SkuActivity();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
} 

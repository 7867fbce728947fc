/*
 * Presents the embedded inventory adjustment layout as a typed report class with a caching
 * companion. The class fixes its resource names and exposes the layout's sections, including a
 * single detail section. It also exposes six inputs: start and end, store, two query strings and
 * time zone. Accessors keep no state; each read looks the section or field up by name in the base
 * collections, and the companion only reports fixed caching values.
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
	/// Summary description for InventoryAdjustment.
	/// </summary>
	public class InventoryAdjustment : ReportClass
	{
		public InventoryAdjustment()
		{
		}
		/// <summary>
		/// Empty setters here and on the next two properties make these values fixed; assignments
		/// vanish without error.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "InventoryAdjustment.rpt";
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
		/// Qualified name of the embedded adjustment layout; it must follow any rename or move of
		/// that .rpt file.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.InventoryAdjustment.rpt";
			}
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Section accessors re-read Sections by name each time; the strings must match the names
		/// stored in the layout, which drop the T of the property name.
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
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			get
			{
				return Sections["Section4"];
			}
		}
		/// <summary>
		/// The only detail section this class exposes.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get
			{
				return Sections["DetailSection2"];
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
		/// Start and end use the same keys, ?Start and ?End, as the spiff report, so code that
		/// fills parameters by key can treat the two alike.
		/// </summary>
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_storeID
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?storeID"]));
			}
		}
		
		/// <summary>
		/// Two independent fields: assigning Query does not set QueryToDisplay, so each must be
		/// given its own value.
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
	/// Caching companion; its three values are fixed below.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedInventoryAdjustment : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedInventoryAdjustment()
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
			// Ignored: IsCacheable stays true after any assignment.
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
				// No database logon details are shared among cached copies.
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
			// Ten minutes is 600 seconds: a copy cached at 16:05 is reusable up to 16:15.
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
			return new InventoryAdjustment();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
} 

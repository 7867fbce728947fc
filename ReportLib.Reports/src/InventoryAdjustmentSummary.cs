/*
 * Presents the embedded inventory adjustment summary layout as a typed report class with a caching
 * companion. It takes the same six inputs under the same keys as the plain adjustment report
 * (start and end, store, two query strings and time zone) plus a grouping value. In place of a
 * detail section it exposes one group header and footer pair. Every accessor looks its section or
 * field up by name on each read and keeps no state, and the companion supplies fixed caching
 * values only.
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
	/// Summary description for InventoryAdjustmentSummary.
	/// </summary>
	public class InventoryAdjustmentSummary : ReportClass
	{
		public InventoryAdjustmentSummary()
		{
		}
		/// <summary>
		/// Fixed value; this setter and the two below ignore whatever is assigned.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "InventoryAdjustmentSummary.rpt";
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
		/// Qualified name of the embedded summary layout; it must be changed along with any rename
		/// or move of the .rpt file.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.InventoryAdjustmentSummary.rpt";
			}
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Each section is found by name in Sections on every read; the attributes hide these
		/// accessors from the property grid and keep them out of designer-serialized code.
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
		/// <summary>
		/// Header and footer of the layout's one group; they print around each group the layout
		/// forms.
		/// </summary>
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
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			get
			{
				return Sections["Section4"];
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
		/// Keys ?Start, ?End and ?storeID match the plain adjustment report, so the same values can
		/// be passed to both by key.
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
		/// Separate fields; setting Query leaves QueryToDisplay as it was.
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
		
		/// <summary>
		/// Property GroupBy reads the key ?By, not ?GroupBy; this is the one input the summary adds
		/// to the plain adjustment report's six.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_GroupBy
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?By"]));
			}
		}
	}
	/// <summary>
	/// Caching companion with fixed values.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedInventoryAdjustmentSummary : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedInventoryAdjustmentSummary()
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
			// Ignored, so IsCacheable stays true.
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
				// No database logon details are shared between cached copies.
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
			// 600 seconds: a copy cached at 11:20 is reused until 11:30.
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
			return new InventoryAdjustmentSummary();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
} 

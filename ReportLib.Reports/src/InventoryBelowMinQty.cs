/*
 * Presents the embedded below-minimum inventory layout as a typed report class with a caching
 * companion. It exposes six sections and only two inputs, the query and its display text, with no
 * dates, store or time zone to set. Each accessor looks its item up by name on every read and
 * holds nothing itself, and the companion states fixed caching values.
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
	/// Summary description for InventoryBelowMinQty.
	/// </summary>
	public class InventoryBelowMinQty : ReportClass
	{
		public InventoryBelowMinQty()
		{
		}
		/// <summary>
		/// Fixed; this setter and the two below ignore assignments.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "InventoryBelowMinQty.rpt";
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
		/// Qualified name of the embedded layout; it must follow any rename or move of the .rpt
		/// file.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.InventoryBelowMinQty.rpt";
			}
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Sections are found by name in Sections on every read; the strings must match the names
		/// stored in the layout.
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
		/// The key string is passed to ParameterFields exactly as written and cast to
		/// IParameterField; it must match how this layout names the field.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Query
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["Query"]));
			}
		}
		
		/// <summary>
		/// Separate from Query; setting one leaves the other unchanged.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["QueryToDisplay"]));
			}
		}
	}
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedInventoryBelowMinQty : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedInventoryBelowMinQty()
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
			// Ignored; IsCacheable stays true.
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
				// No logon details are shared between cached copies.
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
			// 600 seconds: a copy cached at 13:00 is reused until 13:10.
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
			return new InventoryBelowMinQty();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
} 

/*
 * Presents the embedded inventory analysis layout as a typed report class with a caching
 * companion. Beyond its sections it maps nine inputs. Store, start and end, grouping, ordering and
 * time zone use SmartReports-prefixed keys, a sell-through ranking value has its own key, and the
 * two query strings use the unprefixed keys shared with the other reports. Every accessor looks
 * its item up by name on each read, so nothing is held here, and the companion only states fixed
 * caching values.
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
	/// Summary description for InventoryAnalysisBy.
	/// </summary>
	public class InventoryAnalysisBy : ReportClass
	{
		public InventoryAnalysisBy()
		{
		}
		/// <summary>
		/// Fixed; this setter and the two below discard assignments.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "InventoryAnalysisBy.rpt";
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
		/// Qualified name of the embedded analysis layout; any rename or move of the .rpt file must
		/// be mirrored here.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.InventoryAnalysisBy.rpt";
			}
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Six sections, each found by name in Sections on every read; the strings, which drop the
		/// T of the property name, must match the layout's stored names exactly.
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
		/// The ranking input has no counterpart in the other reports, and its key carries no
		/// SmartReports prefix.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_RankSellThrough
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?RankSellThrough"]));
			}
		}
		
		/// <summary>
		/// Parameter_storeID resolves to ?SmartReportsStoreID here, not ?storeID as in the
		/// adjustment reports, so code that sets values by key rather than through these properties
		/// must use the prefixed names.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_storeID
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?SmartReportsStoreID"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_StartDate
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?SmartReportsStartDate"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndDate
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?SmartReportsEndDate"]));
			}
		}
		
		/// <summary>
		/// Parameter_by and Parameter_orderby read ?SmartReportsBy and ?SmartReportsOrderBy, two
		/// separate fields that are each set on their own.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_by
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?SmartReportsBy"]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_orderby
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?SmartReportsOrderBy"]));
			}
		}
		
		/// <summary>
		/// Query and QueryToDisplay keep the unprefixed keys ?Query and ?QueryToDisplay, unlike the
		/// other inputs of this class.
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
		
		/// <summary>
		/// Time zone uses the prefixed key ?SmartReportsTimeZone.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TimeZone
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.ParameterFields["?SmartReportsTimeZone"]));
			}
		}
	}
	/// <summary>
	/// Caching companion with fixed values.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedInventoryAnalysisBy : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedInventoryAnalysisBy()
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
			// 600 seconds: a copy cached at 08:45 is reusable until 08:55.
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
			return new InventoryAnalysisBy();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
} 

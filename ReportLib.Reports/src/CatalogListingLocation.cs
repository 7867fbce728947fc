/*
 * Gives typed access to one report definition and supplies a component that hands out new copies
 * of it. CatalogListingLocation gets all loading and rendering from ReportClass. It only maps
 * fixed positions in the inherited Sections and ParameterFields collections to named properties.
 * CachedCatalogListingLocation implements ICachedReport with constant settings and builds a new
 * CatalogListingLocation on every CreateReport call, so callers never share one document.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;

namespace ReportLib.Reports 
{
	public class CatalogListingLocation : ReportClass
	{
		public CatalogListingLocation()
		{
			ResourceName = "CatalogListingLocation.rpt";
			FullResourceName = "ReportLib.Reports.CatalogListingLocation.rpt";
		}

		/// <summary>
		/// ResourceName, NewGenerator and FullResourceName pass both get and set straight to
		/// ReportClass. The constructor names this class's embedded definition, which a caller may
		/// still replace.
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
		/// Section properties read Sections by position, and declaration order differs from index
		/// order: TSection5 is Sections[4] while TSection4 is Sections[5]. Picking a band by the
		/// digit in its name gives the wrong section.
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
		public Section GroupHeaderSection2
		{
			get
			{
				return 	Sections[3];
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
		public Section GroupFooterSection2
		{
			get
			{
				return 	Sections[6];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return 	Sections[7];
			}
		}

		/// <summary>
		/// TSection6 and TSection3 are the last two positions wrapped here, 8 and 9. If bands are
		/// inserted or removed in the definition, every accessor after that point silently shifts
		/// to a different section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6
		{
			get
			{
				return 	Sections[8];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3
		{
			get
			{
				return 	Sections[9];
			}
		}

		/// <summary>
		/// Parameter properties are positional, ParameterFields[0] through [4], in the order
		/// Switch, storeID, by, Query, QueryToDisplay. Reordering the definition's parameters
		/// changes what each property returns without any error.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Switch
		{
			get
			{
				return ParameterFields[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return ParameterFields[1];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_by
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
	}
	///<summary>
	/// Represents the strongly typed cached report source for the CatalogListingLocation report.
	///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCatalogListingLocation : global::System.ComponentModel.Component, ICachedReport
	{
		
		/// <summary>
		/// Always true. The setter discards its value, so assigning false leaves caching enabled.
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
		/// Fixed at CachedReportConstants.DEFAULT_TIMEOUT. As with ShareDBLogonInfo, which always
		/// reports false, assigned values are ignored.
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
		/// Creates a new document on each call, so parameter values set on one copy never appear in
		/// another.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new CatalogListingLocation();
		}

		/// <summary>
		/// Returns null for every request and never reads request, so no request-specific cache key
		/// is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

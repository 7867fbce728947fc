/*
 * Binds an embedded Crystal Reports layout to a strongly typed ReportClass subclass and pairs it
 * with a Component that a report viewer can cache. TransactionListingRenlaFen names its .rpt
 * resource, then exposes each section and parameter of the loaded layout as a read-only property.
 * Each property looks its item up by string in ReportDefinition.Sections or
 * DataDefinition.ParameterFields on every access, so the class holds no fields of its own.
 * CachedTransactionListingRenlaFen builds a fresh report in CreateReport on each request and
 * reports fixed caching settings.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace ReportLib.Reports
{
	/// <summary>
	/// The layout comes from the embedded resource named below, and every member reads from that
	/// loaded definition.
	/// </summary>
	public class TransactionListingRenlaFen : ReportClass
	{
		/// <summary>
		/// The short resource name is only the file part. It must stay in step with
		/// FullResourceName, which adds the namespace in front.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "TransactionListingRenlaFen.rpt";
			}
			// The setter is empty, so any assigned name is discarded and the getter keeps
			// returning the fixed string.
			set
			{
			}
		}

		/// <summary>
		/// Fixed at true. As with the other overridden properties in this class, assigning a value
		/// has no effect.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Built as namespace plus file name: "ReportLib.Reports" + "." +
		/// "TransactionListingRenlaFen.rpt" gives the string returned here.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.TransactionListingRenlaFen.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Section properties hand back the live Section object for the name in the string. Changes
		/// made through it, such as suppressing it, apply only to this report instance. The
		/// property names carry a T prefix that the lookup key lacks, so TSection5 reads
		/// "Section5".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection5
		{
			get
			{
				return this.ReportDefinition.Sections["Section5"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection1
		{
			get
			{
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection2
		{
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		/// <summary>
		/// Group header and footer names are used unchanged as lookup keys.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection2"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection4
		{
			get
			{
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection4
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection4"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection5
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection5"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection2"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6
		{
			get
			{
				return this.ReportDefinition.Sections["Section6"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection3
		{
			get
			{
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		/// <summary>
		/// Parameter properties return the IParameterField registered under the exact string given.
		/// Renaming a parameter in the layout means changing this string as well. Nothing is
		/// cached, so every read performs a fresh lookup.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return this.DataDefinition.ParameterFields["storeID"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				return this.DataDefinition.ParameterFields["StartDate"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
		{
			get
			{
				return this.DataDefinition.ParameterFields["EndDate"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Query
		{
			get
			{
				return this.DataDefinition.ParameterFields["Query"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return this.DataDefinition.ParameterFields["QueryToDisplay"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return this.DataDefinition.ParameterFields["TimeZone"];
			}
		}

		/// <summary>
		/// The property keeps the field's lowercase spelling, as Parameter_showtranspayments does
		/// below.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_by
		{
			get
			{
				return this.DataDefinition.ParameterFields["by"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_showtranspayments
		{
			get
			{
				return this.DataDefinition.ParameterFields["showtranspayments"];
			}
		}
	}
	/// <summary>
	/// ToolboxBitmap loads report.bmp from the assembly that contains ExportOptions and uses it as
	/// the component's designer icon.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedTransactionListingRenlaFen : Component, ICachedReport
	{
		/// <summary>
		/// Always true. The setter is empty, so a viewer cannot turn caching off through this
		/// property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Always false, and any assignment is ignored.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// Returns the library's default timeout constant. No per-report value is stored.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_CACHE_TIMEOUT;
			}
			set
			{
			}
		}

		/// <summary>
		/// Each call builds a new, unshared report. Parameter values set on one instance therefore
		/// never reach the next.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new TransactionListingRenlaFen();
		}

		/// <summary>
		/// Ignores the request and always returns null, so no request-specific key is offered.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

/*
 * Gives typed access to the portrait transaction listing layout and wraps it for cached viewing.
 * TransactionListingPortrait points ReportClass at its embedded .rpt resource. Its properties
 * fetch named sections and parameter fields from the loaded definition on each read. The section
 * and parameter names match those used by TransactionListingRenlaFen, so code written against one
 * listing can address the other by the same strings. CachedTransactionListingPortrait creates a
 * new report per CreateReport call and advertises constant cache settings.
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
	/// Holds no state beyond what ReportClass loads from the resource. Every accessor below is a
	/// string lookup into that loaded definition.
	/// </summary>
	public class TransactionListingPortrait : ReportClass
	{
		/// <summary>
		/// Must match the file part of FullResourceName, or the two names will point at different
		/// resources.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "TransactionListingPortrait.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Always true. The empty setter discards assigned values.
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
		/// "ReportLib.Reports" joined by a dot to "TransactionListingPortrait.rpt" yields this full
		/// manifest name.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.TransactionListingPortrait.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// The key drops the T prefix of the property name: TSection5 looks up "Section5". The
		/// returned Section belongs to this instance, so edits to it do not affect other reports.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		/// Group sections keep their layout names as both property name and key.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection4
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection4"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection5
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection5"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3
		{
			get
			{
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		/// <summary>
		/// Each parameter accessor returns the field stored under the literal name. The casing used
		/// here, for example "storeID" and "StartDate", is the spelling that callers who look
		/// fields up by string must use.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Lowercase names "by" and "showtranspayments" are kept exactly as the layout spells them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
	/// The designer icon is the report.bmp resource taken from ExportOptions' assembly.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedTransactionListingPortrait : Component, ICachedReport
	{
		/// <summary>
		/// Fixed at true. Assignments are silently dropped.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Fixed at false. The setter does nothing.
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
		/// Always the shared default timeout constant. Setting it has no effect.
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
		/// Returns a brand-new TransactionListingPortrait on every call. Nothing is reused between
		/// viewers.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new TransactionListingPortrait();
		}

		/// <summary>
		/// The request is never examined. The result is always null.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

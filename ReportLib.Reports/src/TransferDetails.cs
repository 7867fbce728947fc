/*
 * Wraps the stock transfer details layout as a typed Crystal report and pairs it with a Component
 * that hands out new instances for cached viewing. TransferDetails names its embedded .rpt and
 * exposes sections and parameter fields as properties that perform a string lookup in the loaded
 * definition on every access. Besides the store, date range, query and time zone, the parameters
 * include ShowCost and ShowDetails. CachedTransferDetails creates the report on demand and reports
 * fixed caching values that its setters do not change.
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
	/// All accessors read from the definition loaded from the resource named below. Nothing is
	/// stored in fields.
	/// </summary>
	public class TransferDetails : ReportClass
	{
		/// <summary>
		/// Must equal the file part of FullResourceName.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "TransferDetails.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Always true, whatever is assigned.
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
		/// The namespace "ReportLib.Reports", a dot and "TransferDetails.rpt" make up this name.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.TransferDetails.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// TSection5 resolves "Section5". The T prefix appears only in the property name, never in
		/// the key.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection2
		{
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		/// <summary>
		/// This layout has two group headers and two group footers, each looked up under its layout
		/// name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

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
		public Section TSection4
		{
			get
			{
				return this.ReportDefinition.Sections["Section4"];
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
		public Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection1"];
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
		/// Each parameter accessor returns the field stored under the exact string given, read
		/// afresh on every call.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return this.DataDefinition.ParameterFields["TimeZone"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// ShowCost exists only in this report.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ShowCost
		{
			get
			{
				return this.DataDefinition.ParameterFields["ShowCost"];
			}
		}

		/// <summary>
		/// Capitalised "ShowDetails", whereas TransactionStatement spells the key "showDetails".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_ShowDetails
		{
			get
			{
				return this.DataDefinition.ParameterFields["ShowDetails"];
			}
		}
	}
	/// <summary>
	/// Takes its designer icon from the report.bmp resource in ExportOptions' assembly.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedTransferDetails : Component, ICachedReport
	{
		/// <summary>
		/// Always true. The setter body is empty.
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
		/// Always false. The setter body is empty.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Returns the library default timeout, which cannot be overridden here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		/// Creates a fresh TransferDetails for each caller.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new TransferDetails();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null regardless of the request.
			return null;
		}
	}
}

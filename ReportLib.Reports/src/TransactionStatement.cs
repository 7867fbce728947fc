/*
 * Exposes the customer statement layout as a typed Crystal report and supplies a cacheable wrapper
 * that creates it. TransactionStatement names its embedded .rpt and offers accessors that fetch
 * sections and parameter fields from the loaded definition by string on each call. It adds more
 * group sections than the listings, and its parameters identify a customer as well as the store,
 * query and time zone. CachedTransactionStatement returns a fresh TransactionStatement from each
 * CreateReport call, with caching settings that cannot be changed through its setters.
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
	/// Every member resolves against the definition loaded from the resource named below. No fields
	/// are kept.
	/// </summary>
	public class TransactionStatement : ReportClass
	{
		/// <summary>
		/// The file part of the full name that follows. The two must be edited together.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "TransactionStatement.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Always true. The empty setter leaves it unchanged.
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
		/// "ReportLib.Reports" + "." + "TransactionStatement.rpt" produces this value.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.TransactionStatement.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Returns the Section stored as "Section5". Like every T-prefixed accessor here, it drops
		/// the prefix when forming the key.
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
		/// This layout has a fourth group header and a third group footer. Both are fetched by
		/// their layout names.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection4"];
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
		public Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection2"];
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection3
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection3"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		/// Parameter accessors look fields up by exact name on each read. This statement uses two
		/// store-related fields, CustomerStoreID and StoreId, which are kept apart here.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CustomerID
		{
			get
			{
				return this.DataDefinition.ParameterFields["CustomerID"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_CustomerStoreID
		{
			get
			{
				return this.DataDefinition.ParameterFields["CustomerStoreID"];
			}
		}

		/// <summary>
		/// Spelled "StoreId", unlike the "storeID" used by the listing and transfer reports. Code
		/// that sets parameters by string across reports must use each report's own spelling.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_StoreId
		{
			get
			{
				return this.DataDefinition.ParameterFields["StoreId"];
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

		/// <summary>
		/// The date fields are lowercase here, "startdate" and "enddate", whereas the other reports
		/// use StartDate and EndDate.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_startdate
		{
			get
			{
				return this.DataDefinition.ParameterFields["startdate"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_enddate
		{
			get
			{
				return this.DataDefinition.ParameterFields["enddate"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return this.DataDefinition.ParameterFields["TimeZone"];
			}
		}

		/// <summary>
		/// Lowercase "showDetails", whereas TransferDetails uses "ShowDetails".
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_showDetails
		{
			get
			{
				return this.DataDefinition.ParameterFields["showDetails"];
			}
		}
	}
	/// <summary>
	/// report.bmp is read from the assembly that holds ExportOptions and serves as the toolbox
	/// icon.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedTransactionStatement : Component, ICachedReport
	{
		/// <summary>
		/// Reports true on every read. Writes are discarded.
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
		/// Reports false on every read. Writes are discarded.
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
		/// Gives back the shared default timeout. There is no backing field to hold another value.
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
		/// A separate instance per call, so parameters set for one customer never carry over to
		/// another request.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			return new TransactionStatement();
		}

		/// <summary>
		/// Returns null for every request, whatever its contents.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

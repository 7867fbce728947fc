/*
 * Makes the vendor contact list report available to an ICachedReport consumer under a fixed
 * policy: always cacheable, no shared database logon and the common default timeout.
 */
namespace ReportLib.Reports
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Printing;

	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;

	/// <summary>
	/// Summary description for CachedVendorContactListBy.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedVendorContactListBy : System.ComponentModel.Component, ICachedReport
	{
		#region ICachedReport Members

		/// <summary>
		/// The empty setter discards writes, so IsCacheable stays true whatever a caller assigns.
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
		/// Returns CachedReportConstants.DEFAULT_TIMEOUT on every read and drops any assigned
		/// value. Because the property is virtual, only a derived class that overrides it can
		/// change the result.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			return new VendorContactListBy();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

/*
 * Presents the sales summary as a designer component that can act as a cached report source. Its
 * three properties only store and return a cache flag, a logon-sharing flag and a cache time-out
 * in backing fields. Nothing here validates or applies these values; their effect depends on
 * whatever reads them through ICachedReport.
 */
namespace ReportLib.Reports {
	
	
	[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedSalesSummary : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
		
		public CachedSalesSummary() {
		}
		
		/// <summary>
		/// Plain read and write with no checks. Being virtual lets a subclass decide cacheability
		/// per instance.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable {
			get {
				return this._isCacheable;
			}
			set {
				this._isCacheable = value;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo {
			get {
				return this._shareDBLogonInfo;
			}
			set {
				this._shareDBLogonInfo = value;
			}
		}
		
		/// <summary>
		/// Any TimeSpan is accepted, including zero or negative values, because the setter stores
		/// it unchanged.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::System.TimeSpan CacheTimeOut {
			get {
				return this._cacheTimeOut;
			}
			set {
				this._cacheTimeOut = value;
			}
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			return new SalesSummary();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
}

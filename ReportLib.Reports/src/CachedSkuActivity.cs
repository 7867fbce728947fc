/*
 * Presents the product activity report as a designer component that can be used as a cached report
 * source. The cache flag, logon-sharing flag and cache time-out are only stored in and returned
 * from backing fields. Nothing here validates or applies them; any effect depends on the code that
 * reads them through ICachedReport.
 */
namespace ReportLib.Reports {
	
	
	[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedSkuActivity : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
		
		public CachedSkuActivity() {
		}
		
		/// <summary>
		/// Stored and returned unchanged. Being virtual lets a subclass supply its own rule.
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
		/// No range check is made, so a zero or negative TimeSpan is stored as given.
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
			return new SkuActivity();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
}

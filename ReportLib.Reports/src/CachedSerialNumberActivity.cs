/*
 * Presents the serial number activity report as a designer component that can serve as a cached
 * report source. Its properties only store and return a cache flag, a logon-sharing flag and a
 * cache time-out in backing fields. No checks or caching run here, so their meaning lies with
 * whatever reads them through ICachedReport.
 */
namespace ReportLib.Reports {
	
	
	[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedSerialNumberActivity : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
		
		public CachedSerialNumberActivity() {
		}
		
		/// <summary>
		/// A stored flag that is virtual, so a subclass may override how cacheability is answered.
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
		/// The setter keeps any TimeSpan, including zero or negative values, without validation.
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
			return new SerialNumberActivity();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
}

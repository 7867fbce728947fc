/*
 * Presents the case label report as a designer component that can be used as a cached report
 * source. The cache flag, logon-sharing flag and cache time-out are only stored in and returned
 * from backing fields. Nothing here validates them or acts on them, so their effect rests entirely
 * on the caller reading them through ICachedReport.
 */
namespace ReportLib.Reports {
	
	
	[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedSCCLabels : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
		
		public CachedSCCLabels() {
		}
		
		/// <summary>
		/// Stored and returned unchanged. Being virtual allows a subclass to compute the answer
		/// instead.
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
		/// No range check is made, so zero or negative spans are kept exactly as given.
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
			return new SCCLabels();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
}

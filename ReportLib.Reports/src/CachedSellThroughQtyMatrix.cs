/*
 * Presents the sell-through quantity matrix as a designer component that can serve as a cached
 * report source. Its properties store and return a cache flag, a logon-sharing flag and a cache
 * time-out in backing fields. No validation or caching logic runs here, so what these values do
 * depends on the code that reads them through ICachedReport.
 */
namespace ReportLib.Reports {
	
	
	[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedSellThroughQtyMatrix : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
		
		public CachedSellThroughQtyMatrix() {
		}
		
		/// <summary>
		/// A plain stored flag that is virtual, so a subclass may override how cacheability is
		/// decided.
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
		/// The value is kept as given, so a zero or negative span passes through unchecked.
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
			return new SellThroughQtyMatrix();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
}

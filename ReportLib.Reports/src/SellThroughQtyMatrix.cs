/*
 * Gives typed access to the sell-through quantity matrix layout, which is compiled into the
 * assembly as an embedded .rpt resource. ReportClass carries out loading, data binding and
 * rendering. This class fixes the resource to load and exposes sections and parameters by string
 * name, fetching each one fresh from the loaded definition on every call. The parameter set
 * matches the sales summary's: store, start and end dates, query, display text and time zone. A
 * caller sets all of them through the returned fields before the report runs.
 */
namespace ReportLib.Reports {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	
	
	public class SellThroughQtyMatrix : ReportClass {
		public SellThroughQtyMatrix() {
		}

		/// <summary>
		/// The resource names are constants whose setters do nothing. Renaming or moving the .rpt
		/// means editing both strings so the embedded resource can still be located.
		/// </summary>
		public override string ResourceName {
			get { return "SellThroughQtyMatrix.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Always true, and assignment has no effect.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set { 
				// do nothing
			}
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.SellThroughQtyMatrix.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Section keys must match the names stored in the layout; TSection5 looks up "Section5".
		/// The two attributes hide these
		/// properties from the property grid and keep them out of serialized designer code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection5 {
			get {
				return this.ReportDefinition.Sections["Section5"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection1 {
			get {
				return this.ReportDefinition.Sections["Section1"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection2 {
			get {
				return this.ReportDefinition.Sections["Section2"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 {
			get {
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection4 {
			get {
				return this.ReportDefinition.Sections["Section4"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 {
			get {
				return this.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6 {
			get {
				return this.ReportDefinition.Sections["Section6"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3 {
			get {
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		/// <summary>
		/// Parameters are found by name, not position, so the order of these properties does not
		/// matter. Each key keeps its @ prefix and must match the report's spelling.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID {
			get {
				return this.DataDefinition.ParameterFields["@storeID"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StartDate {
			get {
				return this.DataDefinition.ParameterFields["@StartDate"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate {
			get {
				return this.DataDefinition.ParameterFields["@EndDate"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query {
			get {
				return this.DataDefinition.ParameterFields["@Query"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay {
			get {
				return this.DataDefinition.ParameterFields["@QueryToDisplay"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone {
			get {
				return this.DataDefinition.ParameterFields["@TimeZone"];
			}
		}
	}
}

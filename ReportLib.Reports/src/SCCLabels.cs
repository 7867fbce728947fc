/*
 * Gives typed access to the case label layout that is embedded in the assembly as an .rpt
 * resource. ReportClass loads and renders it, and this class names the resource and exposes the
 * page header, detail and page footer sections by key. Unlike the sales reports, its parameters
 * carry label content rather than a store, date range or time zone. A caller sets description,
 * barcode, printable barcode, CSPC, PO number and bottle size before printing.
 */
namespace ReportLib.Reports {
	using System.ComponentModel;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	
	
	public class SCCLabels : ReportClass {
		public SCCLabels() {
		}

		/// <summary>
		/// The resource names are fixed, and their setters ignore assignment. They must match the
		/// embedded .rpt file name and namespace, or the layout cannot be found.
		/// </summary>
		public override string ResourceName {
			get { return "SCCLabels.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Always true, and writes are discarded.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set { 
				// do nothing
			}
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.SCCLabels.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Section keys must match the layout exactly. A T-prefixed property reads the section named
		/// without the T: TSection4 reads "Section4".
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
		public Section PageHeaderSection1 {
			get {
				return this.ReportDefinition.Sections["PageHeaderSection1"];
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
		/// Parameter keys include the leading @ and must match the report's parameter names as
		/// spelled.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Description {
			get {
				return this.DataDefinition.ParameterFields["@Description"];
			}
		}
		
		/// <summary>
		/// BarCode and PrintableBarCode are separate parameters. Setting one never fills the other,
		/// so each must be given a value.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BarCode {
			get {
				return this.DataDefinition.ParameterFields["@BarCode"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PrintableBarCode {
			get {
				return this.DataDefinition.ParameterFields["@PrintableBarCode"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CSPC {
			get {
				return this.DataDefinition.ParameterFields["@CSPC"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PONumber {
			get {
				return this.DataDefinition.ParameterFields["@PONumber"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BottleSize {
			get {
				return this.DataDefinition.ParameterFields["@BottleSize"];
			}
		}
	}
}

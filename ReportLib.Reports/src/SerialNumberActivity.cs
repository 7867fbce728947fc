/*
 * Gives typed access to the serial number activity layout, which is embedded in the assembly as an
 * .rpt resource. ReportClass does loading, data binding and rendering, while this class fixes the
 * resource and returns sections and parameters looked up by string key. Its parameters cover a
 * date range, time zone, store, query and display text. The date and store keys are all lowercase
 * here, unlike in the sales reports, so a caller that sets parameters by name must use this
 * report's own spelling.
 */
namespace ReportLib.Reports {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	
	
	public class SerialNumberActivity : ReportClass {
		public SerialNumberActivity() {
		}

		/// <summary>
		/// The resource names are constant, and their setters do nothing. Both strings must match
		/// the embedded .rpt file name and namespace.
		/// </summary>
		public override string ResourceName {
			get { return "SerialNumberActivity.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Always true, and assignment is ignored.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set { 
				// do nothing
			}
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.SerialNumberActivity.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Each section key must match the layout's stored name; TSection5 and TSection4 look up
		/// "Section5" and "Section4". The
		/// attributes keep these properties out of the property grid and designer serialization.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_startdate {
			get {
				return this.DataDefinition.ParameterFields["@startdate"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_enddate {
			get {
				return this.DataDefinition.ParameterFields["@enddate"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone {
			get {
				return this.DataDefinition.ParameterFields["@TimeZone"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeid {
			get {
				return this.DataDefinition.ParameterFields["@storeid"];
			}
		}
		
		/// <summary>
		/// Query and QueryToDisplay are independent fields, and each must be set separately.
		/// </summary>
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
	}
}

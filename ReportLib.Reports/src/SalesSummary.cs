/*
 * Gives typed access to the sales summary layout that is compiled into the assembly as an embedded
 * .rpt resource. ReportClass does all loading, data binding and rendering. This class only fixes
 * which resource is loaded and exposes the report's sections and parameters. Every property
 * fetches a live object from the loaded definition by its string name, so nothing is cached here.
 * Callers set the start date, end date, store, query, display text and time zone through the
 * returned parameter fields before the report is run.
 */
namespace ReportLib.Reports {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	
	
	public class SalesSummary : ReportClass {
		public SalesSummary() {
		}

		/// <summary>
		/// ResourceName and FullResourceName are fixed strings, and their setters discard any
		/// value. To point the class at another layout, edit these strings. They must match the
		/// .rpt file name and the namespace it is embedded under.
		/// </summary>
		public override string ResourceName {
			get { return "SalesSummary.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Always reports true, and any assignment is ignored.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set { 
				// do nothing
			}
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.SalesSummary.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Sections are found by string key, so each key must match the name stored in the .rpt. A
		/// T-prefixed property such as TSection5 reads the section named "Section5".
		/// Browsable(false) and Hidden keep these properties out of the property grid and out of
		/// designer-generated code.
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
		/// Each parameter property returns the field object, not its value. The key keeps its
		/// leading @ and must match the report's parameter name as spelled.
		/// </summary>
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
		public IParameterField Parameter_storeID {
			get {
				return this.DataDefinition.ParameterFields["@storeID"];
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

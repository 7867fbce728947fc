/*
 * Gives typed access to the product activity layout, which is compiled into the assembly as an
 * embedded .rpt resource. ReportClass handles loading and rendering. This class fixes which
 * resource is loaded and exposes two nested grouping levels, each with its own header and footer,
 * around a single detail section. Its parameters are a date range, time zone, store, codes and
 * type, and it has no query or display-text parameter. A caller sets these through the returned
 * fields before the report runs.
 */
namespace ReportLib.Reports {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	
	
	public class SkuActivity : ReportClass {
		public SkuActivity() {
		}

		/// <summary>
		/// The resource names are fixed, and their setters discard input. They must match the .rpt
		/// file name and namespace for the layout to be found.
		/// </summary>
		public override string ResourceName {
			get { return "SkuActivity.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Always true, and any write is ignored.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set { 
				// do nothing
			}
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.SkuActivity.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Section keys are strings that must match the layout; TSection5 and TSection4 look up
		/// "Section5" and "Section4". Both group
		/// levels appear here: GroupHeaderSection1 and GroupFooterSection1 for the outer group, and
		/// GroupHeaderSection2 and GroupFooterSection2 for the inner one.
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
		public Section GroupHeaderSection2 {
			get {
				return this.ReportDefinition.Sections["GroupHeaderSection2"];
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
		public Section GroupFooterSection2 {
			get {
				return this.ReportDefinition.Sections["GroupFooterSection2"];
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
		/// The date and store keys are lowercase, matching the serial number report rather than the
		/// sales reports. Each key keeps its @ prefix.
		/// </summary>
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_codes {
			get {
				return this.DataDefinition.ParameterFields["@codes"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_type {
			get {
				return this.DataDefinition.ParameterFields["@type"];
			}
		}
	}
}

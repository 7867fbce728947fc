/*
 * Gives typed access to the year-over-year sell-through layout, which is embedded in the assembly
 * as an .rpt resource. ReportClass performs loading and rendering, and this class fixes the
 * resource and exposes sections and parameters by key. It has a second grouping level and its
 * own DetailSection2. It exposes no group footer
 * properties. Beyond store, date range, query, display text and time zone, a caller must also set
 * RankSellThrough, by and orderby through the returned fields before the report runs.
 */
namespace ReportLib.Reports {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	
	
	public class SellThroughVsLastYearBy : ReportClass {
		public SellThroughVsLastYearBy() {
		}

		/// <summary>
		/// The resource names are fixed, and their setters discard values. They must match the .rpt
		/// file name and namespace for the embedded layout to load.
		/// </summary>
		public override string ResourceName {
			get { return "SellThroughVsLastYearBy.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Always true, and writes are ignored.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set { 
				// do nothing
			}
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.SellThroughVsLastYearBy.rpt"; }
			set { 
				// do nothing
			}
		}

		/// <summary>
		/// Section keys are plain strings that must match the layout; TSection5 and TSection4 look
		/// up "Section5" and "Section4". The
		/// attributes hide these properties from the property grid and from generated designer
		/// code.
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
		public Section TSection4 {
			get {
				return this.ReportDefinition.Sections["Section4"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2 {
			get {
				return this.ReportDefinition.Sections["DetailSection2"];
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
		public IParameterField Parameter_RankSellThrough {
			get {
				return this.DataDefinition.ParameterFields["@RankSellThrough"];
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
		public IParameterField Parameter_by {
			get {
				return this.DataDefinition.ParameterFields["@by"];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_orderby {
			get {
				return this.DataDefinition.ParameterFields["@orderby"];
			}
		}
		
		/// <summary>
		/// Query and QueryToDisplay are two independent parameters. Setting one leaves the other
		/// untouched, so both need values.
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone {
			get {
				return this.DataDefinition.ParameterFields["@TimeZone"];
			}
		}
	}
}

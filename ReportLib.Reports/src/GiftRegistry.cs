/*
 * Wraps an embedded Crystal report as a typed ReportClass. The three fixed overrides tell the
 * engine which embedded .rpt resource to load. The other properties look up that report's sections
 * and parameter fields by name. Callers set the five parameters through the returned
 * IParameterField objects before the report is rendered or exported.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;

using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	public class GiftRegistry : ReportClass
	{
		/// <summary>
		/// The value is fixed: the setter is empty, so an assignment has no effect and the getter
		/// keeps returning this file name.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "GiftRegistry.rpt";
			}
			set
			{
			}
		}

		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// This is the namespace-qualified name of the embedded resource. It has to match the
		/// resource's manifest name in the assembly, or the engine cannot find the .rpt.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.GiftRegistry.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Each section getter looks the section up by name on every call, and the string must
		/// equal the section name stored in the .rpt. The two attributes keep these properties out
		/// of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return base.ReportDefinition.Sections["Section1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections["Section2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections["Section3"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections["Section4"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections["Section5"];
			}
		}

		/// <summary>
		/// Parameter getters work the same way against DataDefinition.ParameterFields. Renaming a
		/// parameter in the report designer means changing the string here.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TransactionGUID
		{
			get
			{
				return base.DataDefinition.ParameterFields["TransactionGUID"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_TransactionStoreID
		{
			get
			{
				return base.DataDefinition.ParameterFields["TransactionStoreID"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return base.DataDefinition.ParameterFields["TimeZone"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_MergeDims
		{
			get
			{
				return base.DataDefinition.ParameterFields["MergeDims"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Message
		{
			get
			{
				return base.DataDefinition.ParameterFields["Message"];
			}
		}
	}
}

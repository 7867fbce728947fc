/*
 * Typed ReportClass wrapper for the GL setup report. The fixed overrides point the engine at the
 * embedded .rpt resource, and six accessors return its sections by name. One accessor returns the
 * storeID parameter, which callers fill before rendering.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;

using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	public class GLSetupReport : ReportClass
	{
		public override string ResourceName
		{
			get
			{
				return "GLSetupReport.rpt";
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
		/// Must equal the embedded resource's manifest name; ResourceName above is the same file
		/// without the namespace prefix.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.GLSetupReport.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// The T prefix is only on the property; the lookup key is the bare section name, so
		/// TSection5 returns "Section5". The properties are declared out of numeric order, which
		/// does not affect lookup.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection5
		{
			get
			{
				return base.ReportDefinition.Sections["Section5"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection1
		{
			get
			{
				return base.ReportDefinition.Sections["Section1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection2
		{
			get
			{
				return base.ReportDefinition.Sections["Section2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection4
		{
			get
			{
				return base.ReportDefinition.Sections["Section4"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6
		{
			get
			{
				return base.ReportDefinition.Sections["Section6"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection3
		{
			get
			{
				return base.ReportDefinition.Sections["Section3"];
			}
		}

		/// <summary>
		/// The key here is "storeID", while GiftRegistry uses "TransactionStoreID". Each key must
		/// match its own report's parameter name exactly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return base.DataDefinition.ParameterFields["storeID"];
			}
		}
	}
}

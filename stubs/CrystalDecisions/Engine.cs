/*
 * Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), which can't be
 * had here: a report document holds its sections and parameters and exports them as text; it
 * renders no layout.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Sections by position or by name; one not yet held is added.
    /// </summary>
    public class Sections : System.Collections.Generic.List<Section>
    {
        public new Section this[int index]
        {
            get
            {
                while (Count <= index)
                    Add(new Section { Name = "Section" + (Count + 1) });
                return base[index];
            }
        }

        public Section this[string name]
        {
            get
            {
                var section = this.FirstOrDefault(s => s.Name == name);
                if (section == null)
                    Add(section = new Section { Name = name });
                return section;
            }
        }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class DataDefinition
    {
        public ParameterFields ParameterFields { get; } = new ParameterFields();
    }

    public class ReportDocument : Component
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public Sections Sections => ReportDefinition.Sections;
        public ParameterFields ParameterFields => DataDefinition.ParameterFields;
        public ParameterFields Parameters => DataDefinition.ParameterFields;

        /// <summary>
        /// Writes the report's name and its parameter values to the file, one line each.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            var lines = new[] { GetType().Name + " (" + ResourceName + ") " + formatType }
                .Concat(ParameterFields.Select(p => p.ParameterFieldName + " = " + string.Join(", ", p.CurrentValues.OfType<ParameterDiscreteValue>().Select(v => v.Value))));
            File.WriteAllLines(fileName, lines);
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

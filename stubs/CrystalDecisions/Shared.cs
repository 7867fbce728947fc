/*
 * Stand-in for the Crystal Reports runtime (CrystalDecisions.Shared), a report renderer that no
 * registry serves: the parameter and export types that the report classes and the add-on use.
 */
using System.Collections.Generic;
using System.Linq;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string ParameterFieldName { get; set; }
        ParameterValues CurrentValues { get; }
    }

    public class ParameterField : IParameterField
    {
        public string ParameterFieldName { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    /// <summary>
    /// Parameters by position or by name; a name not yet held is added, as a report's own
    /// definition would hold it.
    /// </summary>
    public class ParameterFields : List<ParameterField>
    {
        public new ParameterField this[int index]
        {
            get
            {
                while (Count <= index)
                    Add(new ParameterField { ParameterFieldName = "Parameter" + (Count + 1) });
                return base[index];
            }
        }

        public ParameterField this[string name]
        {
            get
            {
                var field = this.FirstOrDefault(p => p.ParameterFieldName == name);
                if (field == null)
                    Add(field = new ParameterField { ParameterFieldName = name });
                return field;
            }
        }
    }

    public class ParameterValue
    {
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterValue>
    {
    }

    public enum ExportFormatType
    {
        NoFormat,
        CrystalReport,
        RichText,
        WordForWindows,
        Excel,
        PortableDocFormat,
        HTML32,
        HTML40,
        ExcelRecord,
        Text,
        CharacterSeparatedValues,
        TabSeperatedText,
    }

    public class ExportOptions
    {
    }
}

/*
 * A list view column header with an optional icon, a full name, the data column it shows and the
 * format of its figure on the list's total line (TotalLineDecimal; empty = no total, a number =
 * that many decimals, else a .NET format string). One screen of PosFront places headers straight
 * on a form as captions: there the header converts to a label that shows Caption at Location.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class CustomColumnHeader : ColumnHeader
    {
        private Label label;

        public Image IconImage { get; set; }

        public bool ImageOnRight { get; set; }

        public string TextFullName { get; set; } = "";

        public string TotalLineDecimal { get; set; } = "";

        public string DataColumn { get; set; } = "";

        private Label Label => label ??= new Label();

        public string Caption { get => Label.Text; set => Label.Text = value; }

        public bool AutoSize { get => Label.AutoSize; set => Label.AutoSize = value; }

        public Point Location { get => Label.Location; set => Label.Location = value; }

        public Size Size { get => Label.Size; set => Label.Size = value; }

        public int TabIndex { get => Label.TabIndex; set => Label.TabIndex = value; }

        public static implicit operator Control(CustomColumnHeader header)
        {
            header.Label.Name = header.Name;
            return header.Label;
        }
    }
}

/*
 * Stand-in for CrystalDecisions.Windows.Forms: the report viewer control, which here lists the
 * report it is given and the parameter values it holds instead of rendering the report.
 */
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private object reportSource;

        public ParameterFields ParameterFieldInfo { get; set; } = new ParameterFields();

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Text = value == null ? "" : value.GetType().Name + "\r\n" + string.Join("\r\n", ParameterFieldInfo.Select(p => p.ParameterFieldName + " = " + string.Join(", ", p.CurrentValues.OfType<ParameterDiscreteValue>().Select(v => v.Value))));
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
}

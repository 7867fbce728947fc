/*
 * The report window: one tab per store, each holding a viewer that shows its report with the
 * parameter values the viewer was given.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace PosFront
{
    public partial class frmCrystalReport
    {
        public frmCrystalReport()
        {
            tabControlPageIndex = new TabControl { Dock = DockStyle.Fill, Name = "tabControlPageIndex" };
            Controls.Add(tabControlPageIndex);
            ClientSize = new System.Drawing.Size(800, 600);
            Name = "frmCrystalReport";
        }

        /// <summary>
        /// Gives the report the viewer's parameter values (so that an export of the report holds
        /// them too), shows it in the viewer and adds the viewer as a tab named for the store.
        /// </summary>
        public void AddReportViewer(ReportClass report, string storeName, CrystalReportViewer viewer)
        {
            foreach (ParameterField field in viewer.ParameterFieldInfo)
            {
                ParameterField target = report.ParameterFields[field.ParameterFieldName];
                target.CurrentValues.Clear();
                target.CurrentValues.AddRange(field.CurrentValues);
            }
            viewer.ReportSource = report;
            TabPage page = new TabPage(storeName) { Name = "tab" + tabControlPageIndex.TabPages.Count };
            page.Controls.Add(viewer);
            tabControlPageIndex.TabPages.Add(page);
        }
    }
}

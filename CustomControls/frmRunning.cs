/*
 * A small "please wait" window with a title, a message and a progress bar. The static members
 * drive one shared window; an instance can also be used on its own.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CustomControls
{
    public class frmRunning : Form
    {
        private static frmRunning current;
        private readonly Label lblMessage;
        private readonly ProgressBar progress;

        public frmRunning()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 110);
            lblMessage = new Label { Location = new Point(12, 12), Size = new Size(336, 56), TextAlign = ContentAlignment.MiddleCenter };
            progress = new ProgressBar { Location = new Point(12, 76), Size = new Size(336, 20), Visible = false };
            Controls.Add(lblMessage);
            Controls.Add(progress);
        }

        public void setText(string title, string msg)
        {
            Text = title;
            lblMessage.Text = msg;
            Refresh();
        }

        public static void show(string title, string msg)
        {
            if (current == null || current.IsDisposed)
                current = new frmRunning();
            current.setText(title, msg);
            current.Show();
            Application.DoEvents();
        }

        public static void close()
        {
            if (current != null && !current.IsDisposed)
                current.Close();
            current = null;
        }

        public static string message
        {
            set
            {
                if (current != null && !current.IsDisposed)
                    current.setText(current.Text, value);
            }
        }

        // Takes the last "n of m" in the text as the progress; other text leaves the bar as it is.
        public static void UpdateProcessBar(string text)
        {
            Match m = Regex.Match(text ?? "", @"(\d+)\s+of\s+(\d+)\s*$");
            if (current == null || current.IsDisposed || !m.Success)
                return;
            int done = int.Parse(m.Groups[1].Value), total = int.Parse(m.Groups[2].Value);
            current.progress.Maximum = total > 0 ? total : 1;
            current.progress.Value = done < 0 ? 0 : done > current.progress.Maximum ? current.progress.Maximum : done;
            current.progress.Visible = true;
            current.progress.Refresh();
            Application.DoEvents();
        }
    }
}

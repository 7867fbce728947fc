/*
 * A find box for a list view: the list given by SetListView gets its first item that has a cell
 * containing the typed text (any case) selected and scrolled into view.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CustomControls
{
    public class CustomListViewFinder : UserControl
    {
        private readonly TextBox txtFind = new TextBox { Dock = DockStyle.Fill };
        private ListView listView;

        public CustomListViewFinder()
        {
            Height = txtFind.Height;
            Controls.Add(txtFind);
            txtFind.TextChanged += (s, e) => Find();
        }

        public void SetListView(ListView target)
        {
            listView = target;
            Find();
        }

        private void Find()
        {
            if (listView == null || txtFind.Text.Length == 0) return;
            ListViewItem match = listView.Items.Cast<ListViewItem>().FirstOrDefault(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>()
                .Any(cell => cell.Text.IndexOf(txtFind.Text, StringComparison.CurrentCultureIgnoreCase) >= 0));
            if (match == null) return;
            listView.SelectedItems.Clear();
            match.Selected = true;
            match.Focused = true;
            match.EnsureVisible();
        }
    }
}

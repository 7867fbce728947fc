/*
 * The program's list view: the selected item, sorting by a clicked column (switched off while a
 * screen loads rows), a total line summing the columns whose CustomColumnHeader has a
 * TotalLineDecimal, reading a cell by its column's header, and a queue of SQL commands that
 * screens leave to be run later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace CustomControls
{
    public class CustomListView : ListView
    {
        public static Queue<string> SQLCommandQueue = new Queue<string>();

        private bool sorterOn;
        private ItemSorter sorter;
        private ListViewItem totalLine;

        public Color GridLinesColor { get; set; }

        public ListViewItem SelectedItem => SelectedItems.Count > 0 ? SelectedItems[0] : null;

        public void ColumnSorterOn()
        {
            sorterOn = true;
            if (sorter != null) ListViewItemSorter = sorter;
        }

        public void ColumnSorterOff()
        {
            sorterOn = false;
            ListViewItemSorter = null;
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (!sorterOn) return;
            bool descending = sorter != null && sorter.Column == e.Column && !sorter.Descending;
            sorter = new ItemSorter { Column = e.Column, Descending = descending, Owner = this };
            ListViewItemSorter = sorter;
        }

        // Adds (or renews) a last row holding the sum of each totalled column; the first cell reads
        // "Total" unless that column is totalled itself.
        public void addTotalLine()
        {
            if (totalLine != null && totalLine.ListView == this) Items.Remove(totalLine);
            string[] cells = new string[Math.Max(Columns.Count, 1)];
            for (int c = 0; c < cells.Length; c++)
            {
                string format = (c < Columns.Count ? (Columns[c] as CustomColumnHeader)?.TotalLineDecimal : null) ?? "";
                if (format.Length == 0) { cells[c] = c == 0 ? "Total" : ""; continue; }
                decimal sum = 0m;
                foreach (ListViewItem item in Items)
                    if (c < item.SubItems.Count && ToNumber(item.SubItems[c].Text, out decimal value)) sum += value;
                cells[c] = sum.ToString(int.TryParse(format, out int decimals) ? "N" + decimals : format);
            }
            totalLine = new ListViewItem(cells) { Tag = "" };
            totalLine.Font = new Font(Font, FontStyle.Bold);
            Items.Add(totalLine);
        }

        public static string getTextByHeader(ListViewItem item, string header)
        {
            if (item?.ListView == null) return "";
            foreach (ColumnHeader column in item.ListView.Columns)
                if ((column.Text == header || (column as CustomColumnHeader)?.TextFullName == header) && column.Index < item.SubItems.Count)
                    return item.SubItems[column.Index].Text;
            return "";
        }

        // A cell's number, ignoring currency signs and spaces ("$1,234.50" gives 1234.50).
        private static bool ToNumber(string text, out decimal value)
        {
            text = new string(text.Where(ch => char.GetUnicodeCategory(ch) != UnicodeCategory.CurrencySymbol && !char.IsWhiteSpace(ch)).ToArray());
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
        }

        // Orders rows by one column: as numbers or dates when both cells are, else as text; the
        // total line stays last.
        private class ItemSorter : IComparer
        {
            public int Column;
            public bool Descending;
            public CustomListView Owner;

            public int Compare(object x, object y)
            {
                if (x == Owner.totalLine || y == Owner.totalLine) return x == y ? 0 : x == Owner.totalLine ? 1 : -1;
                string a = Cell((ListViewItem)x), b = Cell((ListViewItem)y);
                int result = ToNumber(a, out decimal na) && ToNumber(b, out decimal nb) ? na.CompareTo(nb)
                    : DateTime.TryParse(a, out DateTime da) && DateTime.TryParse(b, out DateTime db) ? da.CompareTo(db)
                    : string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                return Descending ? -result : result;
            }

            private string Cell(ListViewItem item) => Column < item.SubItems.Count ? item.SubItems[Column].Text : "";
        }
    }
}

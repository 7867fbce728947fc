/*
 * CustomListView's total line, which the subscription and transaction lists of frmPopupComic show:
 * it sums the money columns whose header has a TotalLineDecimal and stays last when a column is
 * sorted.
 */
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace POS.Tests
{
    public class CustomListViewTests
    {
        private class ClickableListView : CustomListView
        {
            public void ClickColumn(int column) => OnColumnClick(new ColumnClickEventArgs(column));
        }

        [Fact]
        public void TotalLineSumsTotalledColumnsAndStaysLastWhenSorted()
        {
            var list = new ClickableListView { View = View.Details };
            list.Columns.AddRange(new CustomColumnHeader[] { new CustomColumnHeader { Text = "Sku" }, new CustomColumnHeader { Text = "Total", TotalLineDecimal = "2" } });
            System.IntPtr unused = list.Handle;
            list.ColumnSorterOff();
            list.Items.Add(new ListViewItem(new[] { "A", HelperMethods.ConvertToMoneyString(1234.5m) }));
            list.Items.Add(new ListViewItem(new[] { "B", HelperMethods.ConvertToMoneyString(10.25m) }));
            list.addTotalLine();
            list.ColumnSorterOn();
            list.ClickColumn(1);
            Assert.Equal(new[] { "B", "A", "Total" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(1244.75m.ToString("N2"), CustomListView.getTextByHeader(list.Items[2], "Total"));
            list.ClickColumn(1);
            Assert.Equal(new[] { "A", "B", "Total" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        }
    }
}

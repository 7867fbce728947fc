/*
 * Supplies a grid checkbox column whose cells draw the normal check box and then write "Stripped
 * Cover" beside it. The column hands out the custom cell as its template, so every cell it creates
 * uses the overriding Paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuariRel
{
	public partial class frmPopupComic : Form
	{
		
		public class DataGridViewCheckBoxWithTextColumn : DataGridViewCheckBoxColumn
		{
			/// <summary>
			/// Each read builds a new cell instance rather than returning a stored one.
			/// </summary>
			public override DataGridViewCell CellTemplate
			{
				get
				{
					return new DataGridViewCheckBoxWithTextCell();
				}
			}
		}
		

		private static string _reconcileColumns = "Item #,Description,Qty,Cost,Price,Total Cost,PO #,RP Old,RP New,RL Old Min,RL Old Max,RL New Min,RL New Max,Sku,Accept";
		

		public class DataGridViewCheckBoxWithTextCell : DataGridViewCheckBoxCell
		{
			protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
			{
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
				Rectangle contentBounds = base.GetContentBounds(rowIndex);
				// Content bounds are relative to the cell, so cellBounds.X is added: with X at 100
				// and the box ending at 20, the text starts at 122, two pixels below the cell top.
				Point p = new Point(cellBounds.X + contentBounds.Right + 2, cellBounds.Y + 2);
				graphics.DrawString("Stripped Cover", Control.DefaultFont, Brushes.Black, p);
			}
		}
		
		
	}
}

/*
 * Fills the weekly receiving grid in two ways: by reading a distributor's invoice file and
 * matching its lines against stored inventory orders, or by loading stored transaction details.
 * The upload handler chooses a parsing path from the distributor text in the combo box and the
 * file extension. The Diamond Comics CSV path queries each line's order name and product number,
 * writes each matching order line to the grid and to a local list, and adds its quantities to
 * seven summary text boxes. The Lunar Distribution and Penguin Random House paths look each line
 * up through a stored procedure and append reconcile entities to a form-level list instead of the
 * grid. Both methods clear the grid's rows first, so whichever runs last decides what the grid
 * shows.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using CommonShare;
using CustomControls;
using static QuariRel.Shared.RestHelperEntity;

namespace QuariRel
{
    public partial class frmPopupComic : Form
    {
        /// <summary>
        /// Runs the whole upload on the UI thread: choose a file, read every line, branch on
        /// distributor and extension, then write the seven totals. Only the Diamond Comics CSV
        /// branch adds to the totals, so after a Lunar or Penguin upload every summary box shows 0.
        /// </summary>
        private void btnREWIReportUpload_Click(object sender, EventArgs e)
        {
            // Running sums for the summary text boxes at the end. Each starts at zero, so an
            // upload that matches no order lines reports 0 in every box.
            int totalQty = 0;
            int totalSubRem = 0;
            int totalSpecRem = 0;
            int totalQtyRec = 0;
            int totalShort = 0;
            int totalDamaged = 0;
            int totalOverShip = 0;
            
            // Single-file picker that opens at the root of the drive holding the executable, for
            // example C:\ when the program runs from a folder on drive C.
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Multiselect = false;
            openDlg.InitialDirectory = Path.GetPathRoot(Application.ExecutablePath);
            openDlg.Title = "Select the Reconcile Invoice File(Item#,Desc,Qty)";

            openDlg.ShowReadOnly = false;
            // Only the txt and csv extensions reach a parsing branch below. Any other extension
            // adds no rows: for Diamond Comics no inner branch matches, and for other distributors
            // control falls to the last else.
            openDlg.Filter = "Excel or CSV Files|*.xls;*.xlsx;*.csv;*.txt|All Files|*.*";
            // Cancelling returns before the grid is touched, so rows already on screen stay.
            if (openDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }


            string filepath = openDlg.FileName;


            // The grid is unbound and emptied before parsing. DataSource has to be null first,
            // because calling Rows.Clear on a data-bound DataGridView throws
            // InvalidOperationException.
            this.dgvRecEntryWeeklyInv.AllowUserToDeleteRows = true;
            dgvRecEntryWeeklyInv.DataSource = null;
            dgvRecEntryWeeklyInv.Rows.Clear();
            // The whole file is read into memory at once, one string per line. Fields are later
            // split on plain commas with no quote handling, so a quoted field that contains a
            // comma shifts every later column index by one.
            string[] lines = File.ReadAllLines(filepath);



            string[] descriptions;
            string description = string.Empty;
            // These lookup results are declared once for the whole method and are overwritten by
            // each stored-procedure read in the Lunar and Penguin branches.
            int ReorderPointOldQty = 0;
            int RestockLevelOldMinQty = 0;
            int RestockLevelOldMaxQty = 0;
            // Holds one ReceivingEntry per matched order line in the Diamond Comics branch. Each
            // entry is built in step with the grid row that shows the same values.
            List <ReceivingEntry> _ReceivingEntry = new List<ReceivingEntry>();


            // The selected combo item is unboxed as a KeyValuePair, and its Value is compared to
            // the distributor name exactly, including case. If no item is selected, unboxing null
            // throws NullReferenceException before any branch runs.
            if (((KeyValuePair<string, string>)cmbRecEntryDistributores.SelectedItem).Value == "Diamond Comics")
            {
                // The extension is the text after the last dot, lowercased. For example,
                // "D:\inv\week12.CSV" gives "csv". A path with no dot gives LastIndexOf of -1, so
                // Substring(0) returns the whole path and matches neither branch.
                if (filepath.Substring(filepath.LastIndexOf('.') + 1).ToLower() == "txt")
                {
                    descriptions = lines[9].Split(',');
                }
                else if (filepath.Substring(filepath.LastIndexOf('.') + 1).ToLower() == "csv")
                {
                    // Starts at index 5, so the file's first five lines are skipped as header.
                    // Every later line, including a blank trailing line, must have at least ten
                    // comma fields, or the upload stops at that line.
                    for (int i = 5; i < lines.GetLength(0); i++)
                    {
                        descriptions = lines[i].Split(',');
                        if (descriptions.Length > 9)
                        {
                            // Column 9 holds the inventory order name. It is stored in the
                            // form-level poName, which every grid row and entry from this line
                            // carries.
                            poName = RemoveSpecial(descriptions[9]);

                            // A new SQLCtrl is created for every file line, so each line runs its
                            // own query; its connection is closed once the rows are read.
                            SQLCtrl sqlc = new SQLCtrl(false, false, 1);


                            sqlc.AddParam(poName, "@name", SqlDbType.NVarChar);

                            // Column 1, stripped by RemoveSpecial, is matched against
                            // Skus.ProductNumber in the WHERE clause.
                            sqlc.AddParam(RemoveSpecial(descriptions[1]), "@ProductNumber", SqlDbType.NVarChar);


                            // Returns one row for each line of the named inventory order whose sku
                            // has this product number, with sku attributes read through
                            // DBO.GetAttribute. SubRem and SpecRem count the sku's transaction
                            // detail rows under transaction types 210 and 203. Count(Qty) counts
                            // rows that have a non-null Qty, not their quantities, so one detail
                            // with Qty 5 adds 1. If the order has no line for this product, no
                            // rows come back and the file line adds nothing.
                            sqlc.ReaderQuery("SELECT  sk.*\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Publisher') AS publisher\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Authors') AS author\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Category') AS category\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Brand') AS brand\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Genre') AS genre\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Manufacturer') AS manufacturer\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Writer') AS writer\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Artist') AS artist\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Colorist') AS colorist\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Distributor') AS distributor\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Adult Rating') AS adultrating\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Cover Artist') AS coverartist\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Discount Code') AS discountcode\r\n" +
                                "                                ,DBO.GetAttribute('skus', sk.Sku, 'DoNotDiscount') AS DoNotDiscount\r\n" +
                                "                                ,DBO.GetAttribute('skus', sk.Sku, 'Binding') AS Binding\r\n" +
                                "                                ,DBO.GetAttribute('skus', sk.Sku, 'Edition') AS Edition\r\n" +
                                "                                ,DBO.GetAttribute('skus', sk.Sku, 'Format') AS Format\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'FOC Date') AS focdate\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Mature Rating') AS maturerating\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Publishing Group') AS publishinggroup\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Release Date') AS releasedate\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Ship Date') AS shipdate\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Volume Code') AS volumecode\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Series Code') AS series_code\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Variant Type (Comic)') AS variant_type\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Sku_Image') AS sku_image\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Image (High)') AS image_high\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'QL Category') AS QLCategory\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Product Type') AS producttype\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Mechanics') AS Mechanics\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Ages') AS ages\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Playtime') AS playtime\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Players') AS players\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Designer') AS designer\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Itemno') AS Itemno\r\n" +
                                "		                        ,DBO.GetAttribute('skus', sk.Sku, 'Itemcode') AS ItemCode\r\n" +
                                "                                , brd.BrandName\r\n" +
                                "                                , ISNULL(brd.BrandID, 0) AS publisherId\r\n" +
                                "                                , 0 AS genreId\r\n" +
                                "                                , 0 AS SubSecId\r\n" +
                                "                                , '' AS SubSecName\r\n" +
                                "                                , 0 AS FamId\r\n" +
                                "                                , '' AS FamName\r\n" +
                                "                                , Seasons.[Season] AS SecName\r\n" +
                                "                                , (SELECT Count(Qty) FROM TransactionDetails td INNER JOIN Transactions t ON td.refRowGuid = t.rowguid\r\n" +
                                "                                    WHERE td.Sku = sk.Sku AND t.TransactionTypeID = 210) AS SubRem\r\n" +
                                "                                ,(SELECT Count(Qty) FROM TransactionDetails td INNER JOIN Transactions t ON td.refRowGuid = t.rowguid\r\n" +
                                "                                    WHERE td.Sku = sk.Sku AND t.TransactionTypeID = 203) AS SpecRem\r\n" +
                                "                                ,iod.QtyOrdered\r\n" +
                                "                                FROM inventoryorders AS i with(nolock)\r\n" +
                                "                                INNER JOIN inventoryorderdetails AS iod with(nolock) ON iod.InventoryOrderID = i.InventoryOrderID AND iod.InventoryOrderStoreID = i.StoreID\r\n" +
                                "                                INNER JOIN Skus AS sk with(nolock) on iod.Sku = sk.Sku\r\n" +
                                "                                LEFT JOIN classes cl WITH(NOLOCK) ON sk.classID = cl.ClassID\r\n" +
                                "                                LEFT JOIN Vendors v WITH(NOLOCK) ON sk.VendorID = v.VendorID\r\n" +
                                "                                LEFT JOIN Seasons WITH(NOLOCK) ON sk.SeasonID = Seasons.SeasonID\r\n" +
                                "                                LEFT JOIN brands brd WITH(NOLOCK) ON brd.BrandID = sk.BrandID\r\n" +
                                "                                where inventoryordername = @name AND sk.ProductNumber = @ProductNumber; ");

                            // Every returned order line becomes its own entry and grid row. If the
                            // order has the same product on two lines, both rows take the same
                            // received quantity from file column 0, and both are added to the
                            // totals.
                            while (sqlc.sqlReader.Read())
                            {
                                // Qty is the ordered quantity from the database, and QtyRec is the
                                // received quantity from file column 0. A blank QtyRec becomes 0,
                                // while non-numeric text makes Convert.ToInt32 throw
                                // FormatException, which this handler does not catch. Short,
                                // Damaged and Overship start at 0, Closed at true, and the three
                                // price strings are "$" plus the text that
                                // HelperMethods.ConvertToDecimal produces.
                                ReceivingEntry recEntry = new ReceivingEntry()
                                {
                                    PONumber = poName,
                                    ItemNumber = RemoveSpecial(descriptions[1]),
                                    Description = sqlc.sqlReader["Description"].ToString(),
                                    Qty = Convert.ToInt32(sqlc.sqlReader["QtyOrdered"]),
                                    SubRem = string.IsNullOrWhiteSpace(sqlc.sqlReader["SubRem"].ToString()) == true ? 0 : Convert.ToInt32(RemoveSpecial(sqlc.sqlReader["SubRem"].ToString())),
                                    SpecRem = string.IsNullOrWhiteSpace(sqlc.sqlReader["SpecRem"].ToString()) == true ? 0 : Convert.ToInt32(RemoveSpecial(sqlc.sqlReader["SpecRem"].ToString())),
                                    QtyRec = string.IsNullOrWhiteSpace(descriptions[0]) == true ? 0 : Convert.ToInt32(RemoveSpecial(descriptions[0])),
                                    Short = 0,
                                    Damaged = 0,
                                    Overship = 0,
                                    Cost = "$" + HelperMethods.ConvertToDecimal(sqlc.sqlReader["Cost"].ToString()),
                                    Price = "$" + HelperMethods.ConvertToDecimal(sqlc.sqlReader["CurrentWebPrice"].ToString()),
                                    RMSPrice = "$" + HelperMethods.ConvertToDecimal(sqlc.sqlReader["Price1"].ToString()),
                                    Closed = true,
                                    OrderMore = 0,
                                    Sku = sqlc.sqlReader["Sku"].ToString()
                                };

                                _ReceivingEntry.Add(recEntry);

                                // Adds this row to the totals. Example: two rows ordered 10 and 4
                                // and received 9 and 4 give Qty 14 and QtyRec 13. Short, Damaged
                                // and Overship add 0 here, so their boxes always end at 0.
                                totalQty += recEntry.Qty;
                                totalSubRem += recEntry.SubRem;
                                totalSpecRem += recEntry.SpecRem;
                                totalQtyRec += recEntry.QtyRec;
                                totalShort += recEntry.Short;
                                totalDamaged += recEntry.Damaged;
                                totalOverShip += recEntry.Overship;

                                // The subscription and special-order icons are overwritten for
                                // every row, so the final icons reflect only the last row read.
                                // For example, SubRem 2 followed by SubRem 0 leaves the close icon
                                // showing.
                                if (recEntry.SubRem > 0)
                                {
                                    this.lblREWISubImage.Image = QuariRel.Properties.Resources.accept_icon;
                                }
                                else
                                {
                                    this.lblREWISubImage.Image = QuariRel.Properties.Resources.Button_Close_icon;
                                }


                                if (recEntry.SpecRem > 0)
                                {
                                    this.lblREWISOImage.Image = QuariRel.Properties.Resources.accept_icon;
                                }
                                else
                                {
                                    this.lblREWISOImage.Image = QuariRel.Properties.Resources.Button_Close_icon;
                                }

                                // The grid columns are, in order: PO, item number, description,
                                // ordered, SubRem, SpecRem, received, short, damaged, overship,
                                // cost, price, RMS price, closed, order more. The price cells here
                                // use the raw database text after "$" rather than the
                                // ConvertToDecimal text stored in the entry, so the two can be
                                // formatted differently.
                                this.dgvRecEntryWeeklyInv.Rows.Add(new Object[] { poName
                                                                                                                                        ,RemoveSpecial(descriptions[1])//item number
                                                                                                                                        ,sqlc.sqlReader["Description"].ToString() //description
                                                                                                                                        ,Convert.ToInt32(sqlc.sqlReader["QtyOrdered"])//QtyOrdered
                                                                                                                                        ,string.IsNullOrWhiteSpace(sqlc.sqlReader["SubRem"].ToString()) == true ? 0 : Convert.ToInt32(RemoveSpecial(sqlc.sqlReader["SubRem"].ToString()))//SubRem  
                                                                                                                                        ,string.IsNullOrWhiteSpace(sqlc.sqlReader["SpecRem"].ToString()) == true ? 0 : Convert.ToInt32(RemoveSpecial(sqlc.sqlReader["SpecRem"].ToString()))//SpecRem 
                                                                                                                                        ,string.IsNullOrWhiteSpace(descriptions[0]) == true ? 0 : Convert.ToInt32(RemoveSpecial(descriptions[0]))//Qty Recieved
                                                                                                                                        ,0
                                                                                                                                        ,0
                                                                                                                                        ,0
                                                                                                                                        ,"$"+ sqlc.sqlReader["Cost"].ToString()
                                                                                                                                        ,"$"+ sqlc.sqlReader["CurrentWebPrice"].ToString()
                                                                                                                                        ,"$"+ sqlc.sqlReader["Price1"].ToString()
                                                                                                                                        ,true
                                                                                                                                        ,0});
                            }
                            sqlc.Close();
                        }

                        else
                        {
                            // A line with ten or fewer fields ends the whole handler. Rows already
                            // added stay in the grid, and the summary boxes keep whatever they
                            // showed before, because the totals code below is skipped.
                            CustomControls.CustomMessageBox.Show("Please select a correct file or distributor.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }



                    }

                }
            }
            else if (((KeyValuePair<string, string>)cmbRecEntryDistributores.SelectedItem).Value == "Lunar Distribution"
                && filepath.Substring(filepath.LastIndexOf('.') + 1).ToLower() == "csv")
            {
                // Scans every line from the first, because header, total and cost lines are
                // filtered out by their text rather than by their position.
                for (int i = 0; i < lines.GetLength(0); i++)
                {
                    // A line is treated as data only if it has at least seven comma fields and
                    // does not contain "PO Number", "Total" or "Cost" anywhere. This means a data
                    // row whose description contains one of these words is also skipped.
                    if (lines[i].Split(',').Length >= 7
                    && !lines[i].Contains("PO Number")
                    && !lines[i].Contains("Total")
                    && !lines[i].Contains("Cost"))
                    {
                        descriptions = lines[i].Split(',');


                        // A line with exactly seven fields passes the filter above but fails here.
                        // It shows the error and breaks out of the loop, after which the totals
                        // are still written, all as 0.
                        if (descriptions.Length > 7)
                        {
                            // The using block disposes the SQLCtrl even if reading throws. Close
                            // runs on the normal path before the entity is built.
                            SQLCtrl sqlc = new SQLCtrl(false, false, 3);
                            using (sqlc)
                            {
                                sqlc.Parameters.Clear();
                                // Parameters are cleared first so that only the item number (file
                                // column 0, stripped) and the current store ID reach
                                // db_GetItemDetailsByItemNumber. A line the lookup doesn't find
                                // gets no SKU and zero levels rather than the previous line's.
                                SkuOriginal = string.Empty; ReorderPointOldQty = RestockLevelOldMinQty = RestockLevelOldMaxQty = 0;
                                sqlc.AddParam(RemoveSpecial(descriptions[0]), "@ItemNumber", SqlDbType.NVarChar);
                                sqlc.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                                sqlc.RunProc("db_GetItemDetailsByItemNumber");
                                // If the procedure returns several rows, the values from the last
                                // row are kept. A null ReorderPoint or RestockLevel column becomes
                                // an empty string, and Convert.ToInt32 then throws
                                // FormatException.
                                while (sqlc.sqlReader.Read())
                                {
                                    description = sqlc.sqlReader["Description"].ToString();
                                    ReorderPointOldQty = Convert.ToInt32(sqlc.sqlReader["ReorderPointOldQty"].ToString());
                                    RestockLevelOldMinQty = Convert.ToInt32(sqlc.sqlReader["RestockLevelOldMinQty"].ToString());
                                    RestockLevelOldMaxQty = Convert.ToInt32(sqlc.sqlReader["RestockLevelOldMaxQty"].ToString());
                                    SkuOriginal = sqlc.sqlReader["Sku"].ToString();
                                }
                                sqlc.Close();
                            }
                           

                            // The Lunar file layout is mapped as: column 0 is the item number,
                            // column 1 the description, column 2 the quantity (blank becomes 0),
                            // column 3 the price, and column 5 the cost, all kept as file text.
                            // Sku and the three stock levels come from the lookup.
                            ReconCileGridEntity _ReconCileGridEntity1 = new ReconCileGridEntity()
                            {
                                Sku = SkuOriginal,
                                ItemNumber = descriptions[0],
                                Description = descriptions[1],
                                Qty = string.IsNullOrWhiteSpace(descriptions[2]) == true ? 0 : Convert.ToInt32(RemoveSpecial(descriptions[2])),
                                Cost = descriptions[5],
                                Price = descriptions[3],
                                ReorderPointOldQty = ReorderPointOldQty,
                                RestockLevelOldMinQty = RestockLevelOldMinQty,
                                RestockLevelOldMaxQty = RestockLevelOldMaxQty,
                            };

                            // The entity goes into the form-level _ReconCileGridEntity list.
                            // Nothing in this branch adds a grid row or changes the totals.
                            _ReconCileGridEntity.Add(_ReconCileGridEntity1);
                        }
                        else
                        {
                            CustomControls.CustomMessageBox.Show("Please select a correct file or distributor.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }

                }
            }
            else if (((KeyValuePair<string, string>)cmbRecEntryDistributores.SelectedItem).Value == "Penguin Random House"
                && filepath.Substring(filepath.LastIndexOf('.') + 1).ToLower() == "csv")
            {

                // The Penguin Random House CSV is filtered with the same header and field-count
                // rules as Lunar, but its columns are laid out differently.
                for (int i = 0; i < lines.GetLength(0); i++)
                {
                    // Reset to empty on every line.
                    string poIndividual = string.Empty;

                    if (lines[i].Split(',').Length >= 7
                    && !lines[i].Contains("PO Number")
                    && !lines[i].Contains("Total")
                    && !lines[i].Contains("Cost"))
                    {
                        descriptions = lines[i].Split(',');


                        if (descriptions.Length > 7)
                        {
                            // The item number comes from file column 1, stripped by RemoveSpecial,
                            // together with the current store ID; a line not found gets no SKU and
                            // zero levels.
                            SQLCtrl sqlc = new SQLCtrl(false, false, 3);
                            using (sqlc)
                            {
                                sqlc.Parameters.Clear();
                                SkuOriginal = string.Empty; ReorderPointOldQty = RestockLevelOldMinQty = RestockLevelOldMaxQty = 0;
                                sqlc.AddParam(RemoveSpecial(descriptions[1]), "@ItemNumber", SqlDbType.NVarChar);
                                sqlc.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                                sqlc.RunProc("db_GetItemDetailsByItemNumber");
                                // If several rows come back, the last row's values win. A null
                                // numeric column fails Convert.ToInt32 with FormatException.
                                while (sqlc.sqlReader.Read())
                                {
                                    description = sqlc.sqlReader["Description"].ToString();
                                    ReorderPointOldQty = Convert.ToInt32(sqlc.sqlReader["ReorderPointOldQty"].ToString());
                                    RestockLevelOldMinQty = Convert.ToInt32(sqlc.sqlReader["RestockLevelOldMinQty"].ToString());
                                    RestockLevelOldMaxQty = Convert.ToInt32(sqlc.sqlReader["RestockLevelOldMaxQty"].ToString());
                                    SkuOriginal = sqlc.sqlReader["Sku"].ToString();
                                }
                                sqlc.Close();
                            }

                            // The Penguin layout is mapped as: column 1 the item number (as
                            // looked up), column 10 the PO number, column 3 the description,
                            // column 9 the quantity (blank becomes 0) and column 5 the price.
                            ReconCileGridEntity _ReconCileGridEntity1 = new ReconCileGridEntity()
                            {
                                Sku = SkuOriginal,
                                ItemNumber = descriptions[1],
                                Description = descriptions[3],
                                Qty = string.IsNullOrWhiteSpace(descriptions[9]) == true ? 0 : Convert.ToInt32(RemoveSpecial(descriptions[9])),//9 is Qty on Excel Sheet
                                Cost = Math.Round(Convert.ToDecimal(descriptions[5]) * Convert.ToDecimal(0), 2).ToString(),
                                TotalCost = Math.Round((string.IsNullOrWhiteSpace(descriptions[9]) == true ? 0 : Convert.ToInt32(RemoveSpecial(descriptions[9]))) * Convert.ToDecimal(descriptions[5]) * Convert.ToDecimal(0), 2).ToString(),
                                Price = descriptions[5],
                                PONumber = descriptions[10],
                                ReorderPointOldQty = ReorderPointOldQty,
                                RestockLevelOldMinQty = RestockLevelOldMinQty,
                                RestockLevelOldMaxQty = RestockLevelOldMaxQty,
                            };

                            if (string.IsNullOrWhiteSpace(_ReconCileGridEntity1.PONumber) == true)
                            {
                                if (string.IsNullOrWhiteSpace(poIndividual) == false)
                                {
                                    _ReconCileGridEntity1.PONumber = poIndividual;
                                }
                            }
                            // Appended to the same form-level list the Lunar branch uses. No grid
                            // row is added and the totals are not changed.
                            _ReconCileGridEntity.Add(_ReconCileGridEntity1);
                        }
                        else
                        {
                            CustomControls.CustomMessageBox.Show("Please select a correct file or distributor.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }

                }
            }
            else
            {
                descriptions = lines[4].Split(',');
            }

            // The final setting is false, so the grid shows no blank new-row line under the loaded
            // rows.
            dgvRecEntryWeeklyInv.AllowUserToAddRows = true;
            dgvRecEntryWeeklyInv.AllowUserToAddRows = false;

            // Every summary box is written as a whole number. Only the Diamond Comics branch can
            // make these values non-zero.
            txtREWIQty.Text = totalQty.ToString();
            txtREWISubRem.Text = totalSubRem.ToString();
            txtREWISpecRem.Text = totalSpecRem.ToString();
            txtREWIQtyRec.Text = totalQtyRec.ToString();
            txtREWIQtyShort.Text = totalShort.ToString();
            txtREWIDamaged.Text = totalDamaged.ToString();
            txtREWIOverShip.Text = totalOverShip.ToString();
        }
        /// <summary>
        /// Replaces the grid contents with rows built from every stored transaction detail. It runs
        /// only while a distributor is selected and shows a wait indicator during the load. Any
        /// exception is logged rather than shown, and the update button is enabled only when at
        /// least one row was loaded.
        /// </summary>
        private void loadRecievedEntryWeeklyInvoice()
        {
            // With no distributor selected, nothing runs and the grid keeps its current rows.
            if (cmbRecEntryDistributores.SelectedItem != null)
            {

                Utils.showLoader();
                try
                {
                    // Existing rows are removed first, so the loaded rows replace any uploaded
                    // invoice lines.
                    this.dgvRecEntryWeeklyInv.Rows.Clear();
                    // Connects with the server, user, password and database name held in
                    // DBConnections.
                    SQLCtrl sqlc = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
                    using (sqlc)
                    {

                        int count = 0;
                        // Reads every TransactionDetails row with no filter on distributor, store,
                        // order or transaction type, so the row count grows with the whole table.
                        sqlc.ReaderQuery("SELECT Sku,Description,AvgCost,Qty, Price  FROM dbo.TransactionDetails with (nolock)");
                        while (sqlc.sqlReader.Read())
                        {
                            this.dgvRecEntryWeeklyInv.Rows.Add(new Object[] { "I:" + sqlc.sqlReader["Sku"].ToString() //- Inv
                                                                                                                                    ,sqlc.sqlReader["Sku"].ToString() //- Sku'
                                                                                                                                    ,sqlc.sqlReader["Description"].ToString() //- Desc'
                                                                                                                                    ,Math.Round(Convert.ToDouble(sqlc.sqlReader["Qty"]), 0).ToString() //QtyOrdered
                                                                                                                                    ,Math.Round(Convert.ToDouble(sqlc.sqlReader["Qty"]), 0).ToString()//SubRem
                                                                                                                                    ,Math.Round(Convert.ToDouble(sqlc.sqlReader["Qty"]), 0).ToString() //SpecRem
                                                                                                                                    ,Math.Round(Convert.ToDouble(sqlc.sqlReader["Qty"]), 0).ToString()//QtyRec
                                                                                                                                    ,Math.Round(Convert.ToDouble(sqlc.sqlReader["Qty"]), 0).ToString()//Short
                                                                                                                                    ,Math.Round(Convert.ToDouble(sqlc.sqlReader["Qty"]), 0).ToString()//Damaged
                                                                                                                                    ,"$ "+ (Math.Round(Convert.ToDouble(sqlc.sqlReader["Price"]), 3)).ToString()
                                                                                                                                    ,"$ "+ (Math.Round(Convert.ToDouble(sqlc.sqlReader["Price"]), 3)).ToString()
                                                                                                                                    ,"$ "+ (Math.Round(Convert.ToDouble(sqlc.sqlReader["Price"]), 3)).ToString()
                                                                                                                                    ,Convert.ToBoolean(0).ToString()//close
                                                                                                                                    ,0});//Order More
                            // Counts the rows added in this load.
                            count++;// total count of items
                        }
                        // Column generation is turned off and the blank new-row line is hidden, so
                        // the grid shows only the loaded rows.
                        this.dgvRecEntryWeeklyInv.AutoGenerateColumns = false;
                        dgvRecEntryWeeklyInv.AllowUserToAddRows = false;
                        this.dgvRecEntryWeeklyInv.Text = count.ToString();
                        this.dgvRecEntryWeeklyInv.Text = "0";

                        // The update button is enabled only when the grid holds rows, so an empty
                        // load leaves nothing to update.
                        if (this.dgvRecEntryWeeklyInv.Rows.Count > 0)
                        {
                            this.btnREWIUpdate.Enabled = true;

                        }
                        else
                        {
                            this.btnREWIUpdate.Enabled = false;
                        }

                        sqlc.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are only written to the action log with their message. The user
                    // sees no error, and any rows added before the failure remain in the grid.
                    CustomControls.HelperMethods.addActionLog("frmQuariRel loadRecievedEntryWeeklyInvoice error " + ex.Message);
                }
                // This runs after both the normal path and the catch, because the catch does not
                // rethrow.
                Utils.hideLoader();
            }
        }

    }
}

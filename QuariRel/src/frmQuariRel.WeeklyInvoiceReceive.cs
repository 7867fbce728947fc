/*
 * Receives the grid's weekly order into inventory and keeps the grid's side panels in step. The
 * receive handler first groups rows with a nonzero received quantity by store, summing their RMS
 * prices, and finds the inventory order by PO number, keeping its ID and store in form fields.
 * Then, inside one transaction, it creates a receiving set per store, can move on-order quantities
 * to the web store, stages rows in a work table, and runs the receiving procedure. It then
 * refreshes stock, writes short, damaged and over-shipped counts, and stamps the clerk on the
 * order before committing. The other handlers show item details, copy a row into fields and
 * recompute column totals.
 */
using CustomControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ReportLib;
using ShoppingCarts;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using PosFront;
using System.Linq;
using Newtonsoft.Json;
using System.IO.Compression;



namespace QuariRel
{
    public partial class frmPopupComic : Form
    {

        /// <summary>
        /// Runs in three phases. It scans the grid to build per-store totals and find the order,
        /// asks about multi-store receiving, and then writes everything under one transaction. The
        /// over/short/damaged report opens after that only if at least one receiving set was
        /// recorded.
        /// </summary>
        private void btnRecEntrReceiveOrder_Click(object sender, EventArgs e)
        {

            // An empty grid stops here, before any database work or progress window.
            if (dgvRecEntryWeeklyInv.Rows.Count == 0)
            {
                CustomMessageBox.Show("Nothing to receive!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Subtotal, shipping, tax and misc are the basis for splitting costs across stores and
            // rows. Every split below divides by subtotal, so each one is guarded against a zero
            // subtotal.
            decimal qtyRec, subtotal = 0, shipping = 0, tax = 0, misc = 0, rmsPrice;
            int receivingSetID = 0;

            subtotal = CustomControls.HelperMethods.ConvertToDecimal(0);
            shipping = CustomControls.HelperMethods.ConvertToDecimal(0);
            tax = CustomControls.HelperMethods.ConvertToDecimal(0);
            misc = CustomControls.HelperMethods.ConvertToDecimal(0);
            // These two lists run in parallel: distincitStores holds store IDs as strings, and
            // totalOnSet holds the decimal total at the same index.
            var distincitStores = new ArrayList();
            var totalOnSet = new ArrayList();
            for (int int_i = 0; int_i < dgvRecEntryWeeklyInv.Rows.Count; int_i++)
            {
                // Rows with no received quantity take no part in grouping, totals or the order
                // lookup.
                qtyRec = CustomControls.HelperMethods.ConvertToDecimal(dgvRecEntryWeeklyInv.Rows[int_i].Cells["ColumnREWIQtyRec"].Value);

                if (qtyRec == 0)
                    continue;

                // Every row is grouped under Stores.WebStoreID, so the list gains at most one
                // entry here.
                string tempStoreNum = Stores.WebStoreID.ToString();
                int tempStoreIndex = 0;

                // Linear search for the store; when the loop runs to the end, the index equals
                // Count and marks the store as new.
                for (; tempStoreIndex < distincitStores.Count; tempStoreIndex++)
                {
                    if ((string)distincitStores[tempStoreIndex] == tempStoreNum)
                        break;
                }

                // A new store is added to both lists together, so their indexes stay aligned and
                // the new total starts at 0m.
                if (tempStoreIndex == distincitStores.Count)
                {
                    distincitStores.Add(tempStoreNum);
                    totalOnSet.Add(0m);
                }


                if (qtyRec != 0)
                {
                    rmsPrice = CustomControls.HelperMethods.ConvertToDecimal(dgvRecEntryWeeklyInv.Rows[int_i].Cells["ColumnREWIRMSPrice"].Value);
                    // The store's total is a plain sum of RMS prices, not price times quantity.
                    // For example, rows priced 3.99 and 4.99 give 8.98.
                    totalOnSet[tempStoreIndex] = (decimal)totalOnSet[tempStoreIndex] + rmsPrice;
                }
                SQLCtrl sql = new SQLCtrl(false, false, 1);




                // The order is looked up by the row's PO number. Each match overwrites
                // InventoryOrderID and InventoryOrderStoreID, so after the loop they hold the last
                // matching row's order, and that order is used for every receiving set.
                sql.AddParam(dgvRecEntryWeeklyInv.Rows[int_i].Cells["ColumnREWIPONumber"].Value, "@name", SqlDbType.NVarChar);
                sql.ReaderQuery("select * from inventoryorders with (nolock) where inventoryordername=@name");
                if (sql.sqlReader.Read())
                {
                    this.InventoryOrderID = CustomControls.HelperMethods.ConvertToInt(sql.sqlReader["InventoryOrderID"]);
                    this.InventoryOrderStoreID = CustomControls.HelperMethods.ConvertToInt(sql.sqlReader["StoreID"]);
                }
                sql.Close();
            }




            // The loop skips entries equal to the web store. At the first other store it asks once
            // and then breaks, so the user sees at most one prompt.
            bool multiStoreReceiving = false;
            int i = 0;
            while (i < distincitStores.Count)
            {
                if (CustomControls.HelperMethods.ConvertToInt(distincitStores[i].ToString()) == CustomControls.Stores.WebStoreID)
                {
                    i++;
                    continue;
                }

                // The user must type a confirmation. On yes, everything collapses into one
                // web-store set; on no, the stores stay as separate sets.
                if (CustomControls.HelperMethods.confirmByTyping("Multi-Store Receiving detected!\nWould you like to receive all items to\n" + Stores.StoreName + "?", "OtherStores"))
                {
                    multiStoreReceiving = true;
                    distincitStores.Clear();
                    totalOnSet.Clear();
                    distincitStores.Add(CustomControls.Stores.WebStoreID.ToString());
                    // The single set's total is given as subtotal, so its share ratio
                    // totalOnSet/subtotal is 1 whenever subtotal is nonzero.
                    totalOnSet.Add(subtotal);
                }

                break;
            }

            try
            {
                // All receiving runs on one SQLCtrl inside one transaction. An exception anywhere
                // jumps to the catch before Commit.
                CustomControls.frmRunning.show("Receiving", "Creating PO Receiving Set...\nPlease wait...");
                SQLCtrl sqlRcv = new SQLCtrl(false, false, 10);
                sqlRcv.BeginTransaction();
                // One pass per destination store. Each pass creates a receiving set, stages the
                // rows and receives them.
                for (int i_ExchangeFactor = 0; i_ExchangeFactor < distincitStores.Count; i_ExchangeFactor++)
                {
                    // Store IDs are stored as strings in the list and turned back into ints for
                    // the parameters.
                    int destinationStoreID = CustomControls.HelperMethods.ConvertToInt(distincitStores[i_ExchangeFactor].ToString());


                    // Parameters are cleared first because the same SQLCtrl carries the previous
                    // pass's parameters.
                    sqlRcv.Parameters.Clear();
                    sqlRcv.AddParam(InventoryOrderID, "@InventoryOrderID", SqlDbType.Int);
                    sqlRcv.AddParam(InventoryOrderStoreID, "@InventoryOrderStoreID", SqlDbType.Int);
                    sqlRcv.AddParam(destinationStoreID, "@StoreID", SqlDbType.Int);
                    sqlRcv.AddParam(CustomControls.HelperMethods.ConvertToDecimal(0), "@ExchangeFactor", SqlDbType.Decimal);
                    sqlRcv.AddParam(0, "@ShippingWithExchange", SqlDbType.Decimal);

                    // A single store takes the whole shipping amount. With several stores, each
                    // takes a share by its price total. For example, shipping 10, store total 30
                    // and subtotal 120 give 10 × 30/120 = 2.50.
                    if (distincitStores.Count == 1)
                        sqlRcv.AddParam(shipping, "@ShippingTotal", SqlDbType.Decimal);
                    else if (subtotal != 0)
                        sqlRcv.AddParam(shipping * ((decimal)totalOnSet[i_ExchangeFactor] / subtotal), "@ShippingTotal", SqlDbType.Decimal);
                    else
                        sqlRcv.AddParam(0, "@ShippingTotal", SqlDbType.Decimal);



                    sqlRcv.AddParam(0, "@DutyWithExchange", SqlDbType.Decimal);
                    // Duty uses tax split in the same proportion as shipping. A zero subtotal
                    // gives 0.
                    if (subtotal != 0)
                        sqlRcv.AddParam(tax * ((decimal)totalOnSet[i_ExchangeFactor] / subtotal), "@DutyTotal", SqlDbType.Decimal);
                    else
                        sqlRcv.AddParam(0, "@DutyTotal", SqlDbType.Decimal);

                    sqlRcv.AddParam(0, "@MiscWithExchange", SqlDbType.Decimal);
                    // Misc cost is split by the same store share.
                    if (subtotal != 0)
                        sqlRcv.AddParam(misc * ((decimal)totalOnSet[i_ExchangeFactor] / subtotal), "@MiscTotal", SqlDbType.Decimal);
                    else
                        sqlRcv.AddParam(0, "@MiscTotal", SqlDbType.Decimal);

                    sqlRcv.AddParam(CustomControls.Users.CurrentUserClerkID, "@ClerkID", SqlDbType.Int);
                    sqlRcv.AddParam(CustomControls.Users.CurrentUserClerkStoreID, "@ClerkStoreID", SqlDbType.Int);

                    sqlRcv.AddParam(0, "@ByTaxRate", SqlDbType.Bit);

                    // Each tax rate and amount parameter is ConvertToDecimal(0) scaled by the
                    // store's share, or by 1 when subtotal is zero.
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@SubtotalTax1Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@ShippingTax1Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@DutyTax1Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@MiscTax1Rate", SqlDbType.Decimal);

                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@SubtotalTax2Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@ShippingTax2Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@DutyTax2Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@MiscTax2Rate", SqlDbType.Decimal);

                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@SubtotalTax3Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@ShippingTax3Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@DutyTax3Rate", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@MiscTax3Rate", SqlDbType.Decimal);

                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@Tax1Amount", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@Tax2Amount", SqlDbType.Decimal);
                    sqlRcv.AddParam(HelperMethods.ConvertToDecimal(0) * (subtotal != 0 ? ((decimal)totalOnSet[i_ExchangeFactor] / subtotal) : 1), "@Tax3Amount", SqlDbType.Decimal);

                    sqlRcv.AddParam("From Reconcile invoice", "@Notes", SqlDbType.NVarChar);
                    // The stored procedure's return value is captured through this parameter and
                    // becomes the new receiving set ID.
                    sqlRcv.AddParam("RETURN_VALUE", SqlDbType.Int, ParameterDirection.ReturnValue);

                    sqlRcv.RunProc("InsertInventoryOrderReceivingSet");

                    // The direct cast requires the procedure to return an int. Any other value
                    // throws, and the catch skips the commit.
                    receivingSetID = (int)sqlRcv.Parameters["RETURN_VALUE"].Value;


                    if (multiStoreReceiving)
                    {
                        // In multi-store mode every grid row is moved to the web store before
                        // items are received.
                        for (int i_sellingStores = 0; i_sellingStores < dgvRecEntryWeeklyInv.Rows.Count; i_sellingStores++)
                        {
                            string webStoreIDString = CustomControls.Stores.WebStoreID.ToString();


                            sqlRcv.Parameters.Clear();
                            // The order for this row is looked up by PO number again, and its ID
                            // and store replace the form fields.
                            sqlRcv.AddParam(dgvRecEntryWeeklyInv.Rows[i_sellingStores].Cells["ColumnREWIPONumber"].Value, "@name", SqlDbType.NVarChar);
                            sqlRcv.ReaderQuery("select * from inventoryorders with (nolock) where inventoryordername=@name");
                            if (sqlRcv.sqlReader.Read())
                            {
                                this.InventoryOrderID = CustomControls.HelperMethods.ConvertToInt(sqlRcv.sqlReader["InventoryOrderID"]);
                                this.InventoryOrderStoreID = CustomControls.HelperMethods.ConvertToInt(sqlRcv.sqlReader["StoreID"]);
                            }


                            sqlRcv.Parameters.Clear();

                            // The order's ID and store are the keys the batch below uses to find
                            // the detail row.
                            sqlRcv.AddParam(CustomControls.HelperMethods.ConvertToInt(this.InventoryOrderID), "@InventoryOrderDetailID", SqlDbType.Int);
                            sqlRcv.AddParam(CustomControls.HelperMethods.ConvertToInt(this.InventoryOrderStoreID), "@StoreID", SqlDbType.Int);
                            // In one batch, the order detail's SKU, dimensions and ordered
                            // quantity are read into variables. That quantity is taken off
                            // QtyOnOrder at the order's store, the item is created at the web
                            // store through InsertInventoryItem, QtyOnOrder there is raised by the
                            // same amount, and the detail row is re-pointed to the web store.
                            sqlRcv.ReaderQuery("declare @Sku nvarchar(100),@Dim1 varchar(25),@Dim2 varchar(25),@Dim3 varchar(25),@Dim4 varchar(25),@qty decimal(19,4) SELECT @sku = Sku, @dim1 = Dim1Alias, @dim2 = Dim2Alias, @dim3 = Dim3Alias, @dim4 = Dim4Alias, @qty=QtyOrdered FROM InventoryOrderDetails WHERE InventoryOrderDetailID = @InventoryOrderDetailID AND StoreID = @StoreID update inventory set QtyOnOrder=QtyOnOrder-@qty WHERE Sku=@sku AND Dim1Alias = @Dim1 AND Dim2Alias = @Dim2 AND Dim3Alias = @Dim3 AND Dim4Alias = @Dim4 AND StoreID=@StoreID EXEC InsertInventoryItem @SKU, @Dim1, @Dim2, @Dim3, @Dim4, " + webStoreIDString + ", 0 update inventory set QtyOnOrder=QtyOnOrder+@qty WHERE Sku=@sku AND Dim1Alias = @Dim1 AND Dim2Alias = @Dim2 AND Dim3Alias = @Dim3 AND Dim4Alias = @Dim4 AND StoreID=" + webStoreIDString + "update InventoryOrderDetails set storeid=" + webStoreIDString + " where InventoryOrderDetailID = @InventoryOrderDetailID AND StoreID = @StoreID");
                        }
                    }


                    // This clears the parameters left from the set insert or the move batch before
                    // the work table is rebuilt.
                    sqlRcv.Parameters.Clear();

                    string queryText = "";

                    // The work table is dropped and recreated on each store pass, so the receiving
                    // procedure only sees rows staged for this set.
                    sqlRcv.ExecuteNonQuery("if object_id('TEMP_ReceiveInventoryOrderItem') is not null drop table TEMP_ReceiveInventoryOrderItem \r\n                    CREATE TABLE [dbo].[TEMP_ReceiveInventoryOrderItem](      \r\n                    [Location] nvarchar(100) COLLATE database_default NOT NULL,\r\n                    InventoryOrderDetailID int,\r\n                    StoreID int,\r\n                    Qty decimal(19,8),\r\n                    ShippingAmount decimal(19,8),\r\n                    DutyAmount decimal(19,8),\r\n                    MiscAmount decimal(19,8),\r\n                    [rowguid] UNIQUEIDENTIFIER NOT NULL ROWGUIDCOL DEFAULT(newid())\r\n                    )");
                    // Builds one batch of insert statements, one per qualifying row, and runs them
                    // together after the loop.
                    for (int i_AppendInventoryOrderItem = 0; i_AppendInventoryOrderItem < dgvRecEntryWeeklyInv.Rows.Count; i_AppendInventoryOrderItem++)
                    {

                        qtyRec = CustomControls.HelperMethods.ConvertToDecimal(dgvRecEntryWeeklyInv.Rows[i_AppendInventoryOrderItem].Cells["ColumnREWIQtyRec"].Value);


                        if (qtyRec == 0)
                            continue;

                        // Outside multi-store mode, rows are staged only in the pass whose
                        // destination is the web store.
                        if (!multiStoreReceiving && destinationStoreID != CustomControls.HelperMethods.ConvertToInt(CustomControls.Stores.WebStoreID))
                            continue;

                        rmsPrice = CustomControls.HelperMethods.ConvertToDecimal(dgvRecEntryWeeklyInv.Rows[i_AppendInventoryOrderItem].Cells["ColumnREWIRMSPrice"].Value);

                        decimal shippingExchange = 0;
                        decimal DutyExchange = 0;
                        decimal MiscExchange = 0;
                        // Each row's costs are split by its price against the subtotal. For
                        // example, price 5, subtotal 50 and shipping 10 give 1.00 of shipping.
                        // They stay 0 when subtotal is zero.
                        if (subtotal != 0)
                        {
                            shippingExchange = shipping * (rmsPrice / subtotal);
                            DutyExchange = tax * (rmsPrice / subtotal);
                            MiscExchange = misc * (rmsPrice / subtotal);
                        }

                        queryText = queryText + "\ninsert TEMP_ReceiveInventoryOrderItem ([Location],InventoryOrderDetailID,StoreID,Qty,ShippingAmount,DutyAmount,MiscAmount) values (";
                        // Location is always written as an empty quoted string.
                        queryText += "'" + string.Empty.Replace("'", "''") + "',";
                        // The order's detail line for the row's item, found as the upload found it.
                        queryText += "(select top 1 iod.InventoryOrderDetailID from inventoryorderdetails iod with(nolock) inner join Skus sk with(nolock) on iod.Sku = sk.Sku where iod.InventoryOrderID = " + InventoryOrderID.ToString() + " and iod.InventoryOrderStoreID = " + InventoryOrderStoreID.ToString() + " and sk.ProductNumber = @ProductNumber" + i_AppendInventoryOrderItem + "),";
                        sqlRcv.AddParam(dgvRecEntryWeeklyInv.Rows[i_AppendInventoryOrderItem].Cells["ColumnREWIItemNo"].Value, "@ProductNumber" + i_AppendInventoryOrderItem, SqlDbType.NVarChar);
                        queryText += destinationStoreID.ToString() + ",";
                        // Numbers are formatted as en-US and thousands separators are stripped, so
                        // they work as SQL literals. For example, 1,234.5000 becomes 1234.5000.
                        queryText += HelperMethods.ConvertToDecimalToENUSString(qtyRec).Replace(",", "") + ",";
                        queryText += HelperMethods.ConvertToDecimalToENUSString(shippingExchange).Replace(",", "") + ",";
                        queryText += HelperMethods.ConvertToDecimalToENUSString(DutyExchange).Replace(",", "") + ",";
                        queryText += HelperMethods.ConvertToDecimalToENUSString(MiscExchange).Replace(",", "") + ")";

                    }
                    // Runs the whole insert batch in one call.
                    sqlRcv.ExecuteNonQuery(queryText);
                    sqlRcv.Parameters.Clear();

                    // These six parameters are all the receiving procedure gets, because the
                    // collection was cleared earlier in this pass.
                    sqlRcv.AddParam(receivingSetID, "@InventoryOrderReceivingSetID", SqlDbType.Int);
                    sqlRcv.AddParam(destinationStoreID, "@InventoryOrderReceivingSetStoreID", SqlDbType.Int);
                    sqlRcv.AddParam(CustomControls.HelperMethods.ConvertToDecimal(0), "@ExchangeFactor", SqlDbType.Decimal);
                    sqlRcv.AddParam(0, "@ShippingWithExchange", SqlDbType.Bit);
                    sqlRcv.AddParam(0, "@DutyWithExchange", SqlDbType.Bit);
                    sqlRcv.AddParam(0, "@MiscWithExchange", SqlDbType.Bit);

                    // Receives the staged rows into the set whose ID and store are given above.
                    sqlRcv.RunProc("ReceiveInventoryOrderItems");


                    // Each distinct SKU in the new set gets an inventory refresh.
                    sqlRcv.ReaderQuery("select distinct SKU from InventoryOrderReceiving WITH(NOLOCK) WHERE InventoryOrderReceivingSetID=@InventoryOrderReceivingSetID");
                    while (sqlRcv.sqlReader.Read())
                        SharedMethods.updateInventoryThread(sqlRcv.sqlReader["Sku"].ToString());


                    // For each grid row, the SKUs of the set are read again, and each one gets
                    // that row's short, damaged and over-shipped counts. Each update runs on its
                    // own SQLCtrl, filtered by set ID and SKU, and closes its connection.
                    for (int int_updateDamagedQtyInInventoryOrderReceiving = 0; int_updateDamagedQtyInInventoryOrderReceiving < dgvRecEntryWeeklyInv.Rows.Count; int_updateDamagedQtyInInventoryOrderReceiving++)
                    {

                        sqlRcv.ReaderQuery("select distinct SKU from InventoryOrderReceiving WITH(NOLOCK) WHERE InventoryOrderReceivingSetID=@InventoryOrderReceivingSetID");
                        while (sqlRcv.sqlReader.Read())
                        {
                            SQLCtrl sqlDmg = new SQLCtrl(false, false, 10);
                            sqlDmg.Parameters.Clear();

                            sqlDmg.AddParam(sqlRcv.sqlReader["SKU"].ToString(), "@SKU", SqlDbType.NVarChar);
                            sqlDmg.AddParam(receivingSetID, "@InventoryOrderReceivingSetID", SqlDbType.Int);
                            sqlDmg.AddParam(CustomControls.HelperMethods.ConvertToDecimal(dgvRecEntryWeeklyInv.Rows[int_updateDamagedQtyInInventoryOrderReceiving].Cells["ColumnREWIQtyShort"].Value), "@QtyShort", SqlDbType.Decimal);
                            sqlDmg.AddParam(CustomControls.HelperMethods.ConvertToDecimal(dgvRecEntryWeeklyInv.Rows[int_updateDamagedQtyInInventoryOrderReceiving].Cells["ColumnREWIDamaged"].Value), "@QtyDamaged", SqlDbType.Decimal);
                            sqlDmg.AddParam(CustomControls.HelperMethods.ConvertToDecimal(dgvRecEntryWeeklyInv.Rows[int_updateDamagedQtyInInventoryOrderReceiving].Cells["ColumnREWIOverShip"].Value), "@QtyOver", SqlDbType.Decimal);
                            sqlDmg.ExecuteNonQuery("update InventoryOrderReceiving set QtyShort =@QtyShort,QtyDamaged =@QtyDamaged,QtyOver =@QtyOver where InventoryOrderReceivingSetID=@InventoryOrderReceivingSetID AND Sku = @SKU");
                            sqlDmg.Close();
                        }

                    }

                    // Records each set as store-set, for example "12-345;".
                    receivingSets += destinationStoreID.ToString() + "-" + receivingSetID.ToString() + ";";

                }//set each store


                // After every store is done, the clerk is recorded against the order kept from the
                // lookups. Commit follows only if every step succeeded.
                sqlRcv.Parameters.Clear();
                sqlRcv.AddParam(InventoryOrderID, "@InventoryOrderID", SqlDbType.Int);
                sqlRcv.AddParam(InventoryOrderStoreID, "@StoreID", SqlDbType.Int);
                sqlRcv.AddParam(CustomControls.Users.CurrentUserClerkID, "@ClerkID", SqlDbType.Int);
                sqlRcv.AddParam(CustomControls.Users.CurrentUserClerkStoreID, "@ClerkStoreID", SqlDbType.Int);
                sqlRcv.RunProc("UpdateInventoryOrder_Clerk");
                sqlRcv.Commit();
                sqlRcv.Close();
                CustomControls.frmRunning.close();
            }
            catch (Exception ex)
            {

                // On failure the progress window is closed and the message is shown. Commit is
                // never reached, and the form stays open without the report.
                CustomControls.frmRunning.close();
                CustomMessageBox.Show("Error: " + ex.Message, CustomControls.Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // This runs on success only. On a form shown with ShowDialog, setting DialogResult
            // closes it.
            this.DialogResult = DialogResult.OK;

        
            
            // The report opens only if receivingSets differs from ";", that is, only if at least
            // one set was appended.
            if (receivingSets != ";")
            {
                frmOSDReport frmOSD = new frmOSDReport();
                using (frmOSD)
                {
                    HelperMethods.re_locate(frmOSD, 5, 94);

                    // The report is bound to receivingSetID, the ID from the last store pass.
                    frmOSD.BindOSDRDataGridView(receivingSetID);
                    frmOSD.ShowDialog();
                }
                
                
            }

        }

        private void lblREWITitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs a selected row. It first checks that the item exists for the chosen distributor,
        /// then opens the detail form with the item number and the distributor's value string.
        /// </summary>
        private void btnshowDetail_Click(object sender, EventArgs e)
        {
            if (dgvRecEntryWeeklyInv.SelectedRows.Count > 0)
            {
                bool check = false;
                using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                {

                    sql.AddParam(dgvRecEntryWeeklyInv.SelectedRows[0].Cells["ColumnREWIItemNo"].Value.ToString(), "@productNumber", SqlDbType.NVarChar);

                    // The combo's selected item is cast to KeyValuePair, and its Value (the
                    // distributor name) picks the query. Two distributors match GCID_Data on
                    // item_no and the third on item_code. Both queries join to Skus, so an item
                    // without a SKU row is not found.
                    if (((KeyValuePair<string, string>)cmbRecEntryDistributores.SelectedItem).Value == "Diamond Comics")
                    {
                        sql.ReaderQuery("SELECT * FROM GCID_Data\r\n                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");
                    }
                    else if (((KeyValuePair<string, string>)cmbRecEntryDistributores.SelectedItem).Value == "Lunar Distribution")
                    {
                        sql.ReaderQuery("SELECT * FROM GCID_Data\r\n                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_code = @ProductNumber; ");
                    }
                    else if (((KeyValuePair<string, string>)cmbRecEntryDistributores.SelectedItem).Value == "Penguin Random House")
                    {
                        sql.ReaderQuery("SELECT * FROM GCID_Data\r\n                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");
                    }


                    // Only whether a row exists matters here; no column is read.
                    while (sql.sqlReader.Read())
                    {
                        check = true;
                    }


                    sql.Close();
                }

                //if no data populated
                if (check == false)
                {
                    CustomMessageBox.Show("No matched data exists in the database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The detail form is disposed when it closes through the using block.
                using (frmComicDetail frm = new frmComicDetail())
                {
                    frm.LoadItemDetails(dgvRecEntryWeeklyInv.SelectedRows[0].Cells["ColumnREWIItemNo"].Value.ToString(), ((KeyValuePair<string, string>)cmbRecEntryDistributores.SelectedItem).Value);
                    frm.ShowDialog();
                }

            }
            else
            {
                CustomMessageBox.Show("Please select a row first to see the details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// A header double-click gives row index -1 and is ignored. Otherwise the row's
        /// description, received and damaged values are copied into the side fields.
        /// </summary>
        private void dgvRecEntryWeeklyInv_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataGridViewRow row = null;
            row = this.dgvRecEntryWeeklyInv.Rows[e.RowIndex];
            this.lblREWITitle.Text = row.Cells["ColumnREWIItemDesc"].Value.ToString();
            this.txtREWIRecievedToDate.Text = row.Cells["ColumnREWIQtyRec"].Value.ToString();
            this.txtREWIDamagedRecToDate.Text = row.Cells["ColumnREWIDamaged"].Value.ToString();
        }



        /// <summary>
        /// Whenever a cell changes, the whole column is summed again, not adjusted by the change.
        /// Header rows (index -1) are skipped.
        /// </summary>
        private void dgvRecEntryWeeklyInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                int iTotal = 0;
                // The column's Name is compared with display-style strings such as "Qty". The
                // cells themselves are read by their ColumnREWI names.
                if (dgvRecEntryWeeklyInv.Columns[e.ColumnIndex].Name == "Qty")
                {
                    foreach (DataGridViewRow dgvr in dgvRecEntryWeeklyInv.Rows)
                    {
                        // Convert.ToInt32 turns a null cell into 0. A decimal is rounded to the
                        // nearest even integer, so 2.5 becomes 2, and non-numeric text throws.
                        iTotal += Convert.ToInt32(dgvr.Cells["ColumnREWIQty"].Value);
                    }
                    this.txtREWIQty.Text = iTotal.ToString();
                }
                else if (dgvRecEntryWeeklyInv.Columns[e.ColumnIndex].Name == "Sub Rem")
                {
                    foreach (DataGridViewRow dgvr in dgvRecEntryWeeklyInv.Rows)
                    {
                        iTotal += Convert.ToInt32(dgvr.Cells["ColumnREWISubRem"].Value);
                    }
                    this.txtREWISubRem.Text = iTotal.ToString();
                }
                else if (dgvRecEntryWeeklyInv.Columns[e.ColumnIndex].Name == "Spec Rem")
                {
                    foreach (DataGridViewRow dgvr in dgvRecEntryWeeklyInv.Rows)
                    {
                        iTotal += Convert.ToInt32(dgvr.Cells["ColumnREWISpecRem"].Value);
                    }
                    this.txtREWISpecRem.Text = iTotal.ToString();
                }
                else if (dgvRecEntryWeeklyInv.Columns[e.ColumnIndex].Name == "Qty Rec")
                {
                    foreach (DataGridViewRow dgvr in dgvRecEntryWeeklyInv.Rows)
                    {
                        iTotal += Convert.ToInt32(dgvr.Cells["ColumnREWIQtyRec"].Value);
                    }
                    this.txtREWIQtyRec.Text = iTotal.ToString();
                }
                else if (dgvRecEntryWeeklyInv.Columns[e.ColumnIndex].Name == "Qty Short")
                {
                    foreach (DataGridViewRow dgvr in dgvRecEntryWeeklyInv.Rows)
                    {
                        iTotal += Convert.ToInt32(dgvr.Cells["ColumnREWIQtyShort"].Value);
                    }
                    this.txtREWIQtyShort.Text = iTotal.ToString();
                }
                else if (dgvRecEntryWeeklyInv.Columns[e.ColumnIndex].Name == "Damaged")
                {
                    foreach (DataGridViewRow dgvr in dgvRecEntryWeeklyInv.Rows)
                    {
                        iTotal += Convert.ToInt32(dgvr.Cells["ColumnREWIDamaged"].Value);
                    }
                    this.txtREWIDamaged.Text = iTotal.ToString();
                }
                else if (dgvRecEntryWeeklyInv.Columns[e.ColumnIndex].Name == "Over Ship")
                {
                    foreach (DataGridViewRow dgvr in dgvRecEntryWeeklyInv.Rows)
                    {
                        iTotal += Convert.ToInt32(dgvr.Cells["ColumnREWIOverShip"].Value);
                    }
                    this.txtREWIOverShip.Text = iTotal.ToString();
                }
            }
        }

        /// <summary>
        /// Shows the pull reports form as a modal dialog, runs the report chosen there for its
        /// date range, and disposes the form when it closes.
        /// </summary>
        private void OrdersPullReports()
        {

            using (frmOrdersPullReports frm = new frmOrdersPullReports())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    prepareQueryColumnList(frm.ReportName);
                    CustomReceivingReport(frm.ReportName, "", "", false, false, false, false, false, false, false, frm.dtpStart, frm.dtpEnd);
                }
            }
        }
    }
}

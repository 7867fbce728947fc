/*
 * Records a customer's special order and, in the subscription flow, one subscription transaction
 * per series, then uploads the order, checks its payment link and prints and e-mails the invoice.
 * createOrder first writes one special-order Transactions row, the customer series updates and the
 * SKU detail rows inside a single database transaction, and commits them together. In the
 * subscription flow it then walks the distinct series codes. For each one it either adds to the
 * customer's existing subscription transaction for that series or inserts a new one with its cover
 * and issue-range attributes, and pushes the series to WooCommerce. Only after all database work
 * does it upload the special order and handle the invoice. Any exception rolls back the connection
 * in use at that moment and is shown to the user.
 */
using System.Collections.Generic;
using System.Linq;
using static QuariRel.Shared.RestHelperEntity;
using System.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using CustomControls;
using ShoppingCarts;
using PosFront;


namespace QuariRel
{
    internal static partial class Utils
    {
        /// <summary>
        /// Writes the order rows in the sequence shown: special-order insert, commit, per-series
        /// subscription work, WooCommerce upload, invoice. When doNotPrintInvoice is true, no
        /// progress window, wait cursor or invoice is shown, so the method can run without visible
        /// UI.
        /// </summary>
        public static void createOrder(List<SubscriptionItems> items, int customerId, int customerStoreId, bool IsMainCvr, bool IsStdVar, bool IsCardVar, bool IsEditVar, int StartIssue, int EndIssue, bool ShipMainCvr, string flowType, bool doNotPrintInvoice)
        {
            // The loop body runs at most once, because the flag is cleared on entry. It only shows
            // the progress window and wait cursor when an invoice will be printed, which matches
            // the clean-up in the finally block.
            bool invokeRequired = doNotPrintInvoice == false;
            while (invokeRequired)
            {
                invokeRequired = false;
                {
                    frmRunning.show("", "Creating Order.\r\nPlease Wait...");
                    Cursor.Current = Cursors.WaitCursor;
                }
            }
            SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME,false, 9999);
            decimal totalCost = 0;
            int totalItems = 0;
            // Collects the special-order transactions that the upload loop sends to WooCommerce
            // after the commit. Only the special-order insert adds to it; subscription
            // transactions reach WooCommerce through updateWooCommerceSubscription instead.
            List<CommonOrderResponse> placedOrders = new List<CommonOrderResponse>();

            try
            {
               
                // Starts as the special-order type for the first insert. The subscription branch
                // later reassigns it, and the per-series insert, the series status update and the
                // attribute check read that new value.
                int transactionType = Convert.ToInt32(CustomerInfo.TransactionType.Special_Order);
                // Holds the special-order GUID. The invoice printed at the end is always loaded
                // from this transaction.
                string transactionGuId = string.Empty;
                
                using (sqlCtrl)
                {
                    string orderTotalAmount = string.Empty;
                    // Drops adjust-order rows and sorts by series code. As a result, every later
                    // IsAdjustOrder value passed from these items is false, and items of one
                    // series sit next to each other.
                    items = items.Where(x => x.IsAdjustOrder == false).OrderBy(x => x.SeriesNo).ToList();
                    //Start Transaction
                    sqlCtrl.BeginTransaction();

                    SqlParameter TransactionNumberParam = null, TransactionGUIDParam = null;

                    // Counts item lines, not quantities. For example, three items costing 2.50,
                    // 3.00 and 4.00 give totalItems 3 and totalCost 9.50, which become both
                    // subtotal and total because all tax fields are zero.
                    totalItems += items.Count;
                    totalCost += Convert.ToDecimal(items.Sum(x => x.Cost));
                    {
                        //Insert to Transactions table
                        sqlCtrl.Parameters.Clear();

                        // InputOutput lets the procedure receive the pre-computed number and also
                        // pass a value back. Later code reads the number back from this same
                        // parameter object.
                        TransactionNumberParam = new SqlParameter("@TransactionNumber", SqlDbType.Int)
                        {
                            Direction = ParameterDirection.InputOutput
                        };

                        var TransactionGUID = Guid.NewGuid().ToString();

                        int nextTransactioNumber = HelperMethods.getNextTransactionNumber(false, 1, 1);
                        TransactionNumberParam.Value = nextTransactioNumber;

                        TransactionGUIDParam = new SqlParameter("@TransactionGUID", SqlDbType.UniqueIdentifier)
                        {
                            Direction = ParameterDirection.InputOutput,
                            Value = new Guid(TransactionGUID)
                        };

                        // Reads the GUID back as a string so the invoice step can find this
                        // transaction after the connection is closed.
                        transactionGuId = Convert.ToString(TransactionGUIDParam.Value);

                        sqlCtrl.AddParam(TransactionNumberParam);
                        sqlCtrl.AddParam(TransactionGUIDParam);
                        sqlCtrl.AddParam(customerStoreId, "@StoreID", SqlDbType.Int);
                        sqlCtrl.AddParam(CustomControls.Locals.TillNumber, "@TillNumber", SqlDbType.Int);
                        sqlCtrl.AddParam(transactionType, "@TransactionTypeID", SqlDbType.Int);
                        sqlCtrl.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                        sqlCtrl.AddParam(customerStoreId, "@CustomerStoreID", SqlDbType.Int);
                        sqlCtrl.AddParam(customerId, "@ShippingCustomerId", SqlDbType.Int);
                        sqlCtrl.AddParam(customerStoreId, "@ShippingCustomerStoreId", SqlDbType.Int);
                        sqlCtrl.AddParam(Users.CurrentUserClerkID, "@UserClerkID", SqlDbType.Int);
                        sqlCtrl.AddParam(Users.CurrentUserClerkStoreID, "@UserClerkStoreID", SqlDbType.Int);
                        // A cashier ID or cashier store ID of 0 is sent as 1, so the insert always
                        // gets a non-zero cashier.
                        sqlCtrl.AddParam(Users.CurrentCashierID == 0 ? 1 : Users.CurrentCashierID, "@CashierClerkID", SqlDbType.Int);
                        sqlCtrl.AddParam(Users.CurrentCashierStoreID == 0 ? 1 : Users.CurrentCashierStoreID, "@CashierClerkStoreID", SqlDbType.Int);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate1", SqlDbType.Decimal);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate2", SqlDbType.Decimal);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate3", SqlDbType.Decimal);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount1", SqlDbType.Decimal);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount2", SqlDbType.Decimal);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount3", SqlDbType.Decimal);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(totalCost), "@TransactionSubTotal", SqlDbType.Decimal);
                        sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(totalCost), "@TransactionTotal", SqlDbType.Decimal);
                        sqlCtrl.AddParam(frmpayment.ChangeDue, "@ChangeDue", SqlDbType.Decimal);
                        sqlCtrl.AddParam(frmpayment.txtInternalNotes.Text, "@Memo", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(frmpayment.txtInvoiceNotes.Text, "@InvoiceNote", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(false, "@Finalized", SqlDbType.Bit);
                        // Takes the expiry date picked on the payment form to the end of that day,
                        // converts it to UTC from store time and steps back one second.
                        sqlCtrl.AddParam(frmpayment.dtpTransactionExpiryDate.Value.EndOfTheDay().ToUTCFromStore().AddSeconds(-1), "@TransactionExpiryDate", SqlDbType.DateTime);
                        sqlCtrl.AddParam(HelperMethods.GetComputerName(), "@TillName", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(frmpayment.txtPONumber.Text, "@PONumber", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(0, "@ReasonID", SqlDbType.Int);
                        sqlCtrl.AddParam(DBNull.Value, "@ReasonDetails", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(HelperMethods.ConvertToInt(totalItems), "@TotalItems", SqlDbType.Int);

                        // Creates the special-order header row. The per-item updates and SKU
                        // detail inserts below refer to it by its number and GUID.
                        bool PASS = sqlCtrl.RunProc("InsertTransaction");

                        for (int i = 0; i < items.Count; i++)
                        {
                            // Non-subscription flows link the existing customer series row, chosen
                            // by the item's Id, to this order. The subscription flow instead
                            // updates the customer's issue-series record through
                            // AddCustomerSeriesExist, using this order's customer and flags.
                            if (flowType != "Subscription")
                            {
                                //Update CustomerStoreIssueSeries Table
                                sqlCtrl.Parameters.Clear();
                                // A blank or whitespace Id is sent as 0. Otherwise the Id must
                                // parse as an integer, or Convert throws and the whole order rolls
                                // back.
                                sqlCtrl.AddParam(string.IsNullOrWhiteSpace(items[i].Id) ? 0 : Convert.ToInt32(items[i].Id), "@Id", SqlDbType.Int);
                                sqlCtrl.AddParam(Convert.ToInt32(TransactionNumberParam.Value), "@OrderId", SqlDbType.Int);
                                sqlCtrl.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                                // Old and new status are both special order, so this call ties the
                                // row to the order number without changing its status.
                                sqlCtrl.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), "@OldStatusTypeId", SqlDbType.Int);
                                sqlCtrl.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), "@NewStatusTypeId", SqlDbType.Int);
                                sqlCtrl.AddParam(items[i].SeriesNo, "@SeriesCode", SqlDbType.NVarChar);
                                sqlCtrl.AddParam(items[i].IsAdjustOrder, "@IsAdjustOrder", SqlDbType.Bit);
                                sqlCtrl.RunProc("db_UpdateCustomerSeriesCode");
                            }
                            else
                            {
                                AddCustomerSeriesExist(0, items[i]._Id.ToString(), false, items[i].SeriesNo.ToString(), items[i].Description.ToString(), Convert.ToInt32(items[i].Qty), 0, 0,
                                    1, Convert.ToInt32(IsStdVar),
                                    Convert.ToInt32(IsCardVar), 0,
                                    Convert.ToInt32(ShipMainCvr), customerId,
                                    Convert.ToInt32(CustomerInfo.TransactionType.Special_Order),
                                    customerStoreId, Convert.ToInt32(TransactionNumberParam.Value));
                            }
                            //Insert SKUs into TransactionsDetail
                            AddSkuToTransaction(TransactionGUIDParam.Value.ToString(), items[i].Sku, items[i].SeriesNo, customerStoreId, Convert.ToInt32(items[i].Qty), flowType);
                        }
                        //send to WooCommerce
                        CommonOrderResponse currentOrderResponse = new CommonOrderResponse
                        {
                            TransactionID = Convert.ToString(TransactionGUIDParam.Value),
                            TransactionNumber = Convert.ToInt32(TransactionNumberParam.Value)
                        };
                        // Recorded now but uploaded only after the commit, so WooCommerce never
                        // receives a transaction that was rolled back.
                        placedOrders.Add(currentOrderResponse);
                    }
                }
                // Commits the header, the series updates and all detail rows at once. An exception
                // before this point makes the catch block roll all of them back.
                sqlCtrl.Commit();
                sqlCtrl.Close();
                sqlCtrl.Dispose();


                // Subscription flow only: after the special order is committed, each distinct
                // series also gets a subscription transaction.
                if (flowType == "Subscription")
                {
                    transactionType = Convert.ToInt32(CustomerInfo.TransactionType.Subscription);
                    string transactionNumber= string.Empty;
                    // The series go to the web shop under this order's customer, who is not the
                    // dashboard's customer when the web-order pass or an import orders.
                    string customerEmail = string.Empty;
                    using (SQLCtrl mailCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
                    {
                        mailCtrl.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                        mailCtrl.RunProc("db_GetCustomerDetailsById");
                        if (mailCtrl.sqlReader.Read()) customerEmail = mailCtrl.sqlReader["Email"].ToString();
                        mailCtrl.Close();
                    }
                    items = items.Where(x => x.IsAdjustOrder == false).OrderBy(x => x.SeriesNo).ToList();

                    // Builds the distinct series codes in sorted order. For example, items in
                    // series A, A, B give seriesList [A, B], and the loop below runs twice, with
                    // currentSeries holding two items for A.
                    List<string> seriesList = new List<string>();
                    foreach (var series in items)
                    {
                        if (!seriesList.Contains(series.SeriesNo))
                        {
                            seriesList.Add(series.SeriesNo);
                        };
                    }

                    // Counts the same distinct codes as seriesList, so the index stays within
                    // seriesList.
                    int seriesCount = items.GroupBy(x => x.SeriesNo).Count();

                    for (int count = 0; count < seriesCount; count++)
                    {
                        string transactionguid = string.Empty;
                        List<SubscriptionItems> currentSeries = items.Where(x => x.SeriesNo == seriesList[count]).ToList();
                        // Each series gets its own connection and commits separately. If a later
                        // series fails, earlier series stay saved, and the catch block rolls back
                        // only this connection.
                        sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
                        using (sqlCtrl)
                        {
                            SqlParameter TransactionNumberParam = null, TransactionGUIDParam = null;

                            totalItems = currentSeries.Count;
                            totalCost = Convert.ToDecimal(currentSeries.Sum(x => x.Cost));
                            sqlCtrl.Parameters.Clear();
                            sqlCtrl.AddParam(seriesList[count].ToString(),"@SeriesCode", SqlDbType.NVarChar);
                            sqlCtrl.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                            sqlCtrl.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@TransactionTypeID", SqlDbType.Int);
                            // Looks up the customer's existing subscription transaction for this
                            // series through the SubscriptionSeriesCode attribute that
                            // saveAttribute writes further down. Only the first matching row is
                            // read.
                            sqlCtrl.ReaderQuery("SELECT TransactionNumber, rowguid, TotalItems, TransactionTotal FROM Transactions WITH (NOLOCK) " +
                            "\r\n                            WHERE  DBO.GetAttribute('Transactions',rowguid,'SubscriptionSeriesCode') = @SeriesCode AND CustomerID = @CustomerID AND TransactionTypeID = @TransactionTypeID");
                            if (sqlCtrl.sqlReader.Read())
                            {
                                TransactionNumberParam = new SqlParameter("@TransactionNumber", SqlDbType.Int)
                                {
                                    Direction = ParameterDirection.InputOutput
                                };
                                // Reuses the existing transaction's number and rowguid, so the
                                // series update and detail inserts below attach to that
                                // transaction rather than a new one.
                                int existingTransNumber = Convert.ToInt32(sqlCtrl.sqlReader["TransactionNumber"].ToString());
                                TransactionNumberParam.Value = existingTransNumber;



                                string transguid = sqlCtrl.sqlReader["rowguid"].ToString();
                                TransactionGUIDParam = new SqlParameter("@TransactionGUID", SqlDbType.UniqueIdentifier)
                                {
                                    Direction = ParameterDirection.InputOutput,
                                    Value = new Guid(transguid)
                                };

                            }



                            // A match means new items are added to the existing subscription. For
                            // example, 2 new items on a transaction already holding 4 gives
                            // TotalItems 6.
                            if (TransactionGUIDParam != null && !string.IsNullOrWhiteSpace(TransactionGUIDParam.Value.ToString()))
                            {

                                totalItems += Convert.ToInt32(sqlCtrl.sqlReader["TotalItems"].ToString());
                                totalCost += Convert.ToDecimal(sqlCtrl.sqlReader["TransactionTotal"].ToString());
                                // The lookup parameters @SeriesCode, @CustomerID and
                                // @TransactionTypeID were not cleared, so the UPDATE reuses them.
                                // It writes the same totals to every row matching that series,
                                // customer and type.
                                sqlCtrl.AddParam(HelperMethods.ConvertToInt(totalItems), "@TotalItems", SqlDbType.Int);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(totalCost), "@TransactionTotal", SqlDbType.Decimal);
                                sqlCtrl.ExecuteNonQuery("UPDATE Transactions SET TotalItems = @TotalItems, TransactionTotal = @TransactionTotal, TransactionSubTotal = @TransactionTotal" +
                                                        "\r\n                                                        WHERE  DBO.GetAttribute('Transactions',rowguid,'SubscriptionSeriesCode') = @SeriesCode AND CustomerID = @CustomerID AND TransactionTypeID = @TransactionTypeID");
                            }

                            else
                            {
                                // No subscription exists yet for this series. This branch clears
                                // the lookup parameters and opens a transaction covering the
                                // insert and its attributes.
                                sqlCtrl.Parameters.Clear();
                                sqlCtrl.BeginTransaction();

                                totalItems = currentSeries.Count;
                                totalCost = Convert.ToDecimal(currentSeries.Sum(x => x.Cost));
                                sqlCtrl.Parameters.Clear();


                                TransactionNumberParam = new SqlParameter("@TransactionNumber", SqlDbType.Int)
                                {
                                    Direction = ParameterDirection.InputOutput
                                };

                                var TransactionGUID = Guid.NewGuid().ToString();

                                // Takes a fresh number for the new subscription transaction, in
                                // the same way as the special-order insert above.
                                int nextTransactionNumber = HelperMethods.getNextTransactionNumber(false, 1, 1);
                                TransactionNumberParam.Value = nextTransactionNumber;

                                TransactionGUIDParam = new SqlParameter("@TransactionGUID", SqlDbType.UniqueIdentifier)
                                {
                                    Direction = ParameterDirection.InputOutput,
                                    Value = new Guid(TransactionGUID)
                                };

                                sqlCtrl.AddParam(TransactionNumberParam);
                                sqlCtrl.AddParam(TransactionGUIDParam);
                                sqlCtrl.AddParam(customerStoreId, "@StoreID", SqlDbType.Int);
                                sqlCtrl.AddParam(CustomControls.Locals.TillNumber, "@TillNumber", SqlDbType.Int);
                                // transactionType now holds the subscription type, so this header
                                // row is a subscription, not a special order.
                                sqlCtrl.AddParam(transactionType, "@TransactionTypeID", SqlDbType.Int);
                                sqlCtrl.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                                sqlCtrl.AddParam(customerStoreId, "@CustomerStoreID", SqlDbType.Int);
                                sqlCtrl.AddParam(customerId, "@ShippingCustomerId", SqlDbType.Int);
                                sqlCtrl.AddParam(customerStoreId, "@ShippingCustomerStoreId", SqlDbType.Int);
                                sqlCtrl.AddParam(Users.CurrentUserClerkID, "@UserClerkID", SqlDbType.Int);
                                sqlCtrl.AddParam(Users.CurrentUserClerkStoreID, "@UserClerkStoreID", SqlDbType.Int);
                                sqlCtrl.AddParam(Users.CurrentCashierID == 0 ? 1 : Users.CurrentCashierID, "@CashierClerkID", SqlDbType.Int);
                                sqlCtrl.AddParam(Users.CurrentCashierStoreID == 0 ? 1 : Users.CurrentCashierStoreID, "@CashierClerkStoreID", SqlDbType.Int);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate1", SqlDbType.Decimal);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate2", SqlDbType.Decimal);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate3", SqlDbType.Decimal);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount1", SqlDbType.Decimal);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount2", SqlDbType.Decimal);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount3", SqlDbType.Decimal);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(totalCost), "@TransactionSubTotal", SqlDbType.Decimal);
                                sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(totalCost), "@TransactionTotal", SqlDbType.Decimal);
                                sqlCtrl.AddParam(frmpayment.ChangeDue, "@ChangeDue", SqlDbType.Decimal);
                                sqlCtrl.AddParam(frmpayment.txtInternalNotes.Text, "@Memo", SqlDbType.NVarChar);
                                sqlCtrl.AddParam(frmpayment.txtInvoiceNotes.Text, "@InvoiceNote", SqlDbType.NVarChar);
                                sqlCtrl.AddParam(false, "@Finalized", SqlDbType.Bit);
                                sqlCtrl.AddParam(frmpayment.dtpTransactionExpiryDate.Value.EndOfTheDay().ToUTCFromStore().AddSeconds(-1), "@TransactionExpiryDate", SqlDbType.DateTime);
                                sqlCtrl.AddParam(HelperMethods.GetComputerName(), "@TillName", SqlDbType.NVarChar);
                                sqlCtrl.AddParam(frmpayment.txtPONumber.Text, "@PONumber", SqlDbType.NVarChar);
                                sqlCtrl.AddParam(0, "@ReasonID", SqlDbType.Int);
                                sqlCtrl.AddParam(DBNull.Value, "@ReasonDetails", SqlDbType.NVarChar);
                                sqlCtrl.AddParam(HelperMethods.ConvertToInt(totalItems), "@TotalItems", SqlDbType.Int);

                                bool PASS = sqlCtrl.RunProc("InsertTransaction");

                                sqlCtrl.Parameters.Clear();
                                // Stores the cover and variant choices and the issue range for the
                                // new subscription against its rowguid. ShipMainCvr is sent as
                                // @PostSubIssue.
                                sqlCtrl.AddParam(new Guid(TransactionGUIDParam.Value.ToString()), "@rowGuid", SqlDbType.UniqueIdentifier);
                                sqlCtrl.AddParam(Convert.ToBoolean(IsMainCvr), "@IsMainCvr", SqlDbType.Bit);
                                sqlCtrl.AddParam(Convert.ToBoolean(IsStdVar), "@IsStdVar", SqlDbType.Bit);
                                sqlCtrl.AddParam(Convert.ToBoolean(IsCardVar), "@IsCardVar", SqlDbType.Bit);
                                sqlCtrl.AddParam(Convert.ToBoolean(IsEditVar), "@IsEditVar", SqlDbType.Bit);
                                sqlCtrl.AddParam(Convert.ToInt32(StartIssue), "@StartIssue", SqlDbType.Int);
                                sqlCtrl.AddParam(Convert.ToInt32(EndIssue), "@EndIssue", SqlDbType.Int);
                                sqlCtrl.AddParam(Convert.ToBoolean(ShipMainCvr), "@PostSubIssue", SqlDbType.Bit);
                                sqlCtrl.RunProc("[db_UpdateSubsAttributes]");
                                // This commit covers only the insert and the attribute call. The
                                // series status update and detail inserts that follow run on the
                                // same connection after it.
                                sqlCtrl.Commit();
                            }

                            // Runs for both existing and new subscriptions. It points the
                            // customer's series row for this code at the subscription's
                            // transaction number, with Id 0 and subscription as the old status.
                            sqlCtrl.Parameters.Clear();
                            sqlCtrl.AddParam(0, "@Id", SqlDbType.Int);
                            sqlCtrl.AddParam(Convert.ToInt32(TransactionNumberParam.Value), "@OrderId", SqlDbType.Int);
                            sqlCtrl.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                            sqlCtrl.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@OldStatusTypeId", SqlDbType.Int);
                            sqlCtrl.AddParam(Convert.ToInt32(transactionType), "@NewStatusTypeId", SqlDbType.Int);
                            sqlCtrl.AddParam(seriesList[count].ToString(), "@SeriesCode", SqlDbType.NVarChar);
                            sqlCtrl.AddParam(0, "@IsAdjustOrder", SqlDbType.Bit);
                            sqlCtrl.RunProc("db_UpdateCustomerSeriesCode");

                            //Insert SKUs into TransactionsDetail
                            for (int index = 0; index < currentSeries.Count; index++)
                            {
                                // Adds every item of this series to the subscription transaction,
                                // whether that transaction was found or just inserted.
                                AddSkuToTransaction(TransactionGUIDParam.Value.ToString(), currentSeries[index].Sku, currentSeries[index].SeriesNo, customerStoreId, Convert.ToInt32(currentSeries[index].Qty), flowType);
                            }

                            // Sends the series code and the customer's e-mail to WooCommerce with
                            // the subscription status and the WooPos source.
                            WooCommerceSubscriptionResponse subscriptionResponse = UpdateSubscriptionStatus(seriesList[count].ToString(), customerEmail, Convert.ToInt32(SubscriptionStatus.Subscription), Convert.ToInt32(SubscriptionSource.WooPos));
                            sqlCtrl.Close();

                            // transactionType was set to subscription above, so each per-series
                            // transaction is tagged here.
                            if (transactionType == Convert.ToInt32(CustomerInfo.TransactionType.Subscription))
                            {
                                SQLCtrl sqlCtrl2 = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME,false, 120);
                                using (sqlCtrl2)
                                {
                                    // Writes the SubscriptionSeriesCode attribute that the lookup
                                    // and UPDATE filter on. Without it, the next order for this
                                    // series would not find this transaction and would insert
                                    // another.
                                    HelperMethods.saveAttribute(sqlCtrl2, "Transactions", Convert.ToString(TransactionGUIDParam.Value), "SubscriptionSeriesCode", seriesList[count].ToString());
                                    sqlCtrl2.Close();
                                }
                            }

                        }

                    }
                }

                // Runs only after all database work, so the upload sees fully committed rows.
                if (placedOrders.Count > 0)
                {
                    foreach (var transaction in placedOrders)
                    {
                        // Each order has its own try block, so a failed upload or e-mail is logged
                        // and the loop moves on. Database rows stay committed either way.
                        try
                        {
                            string transactionID = transaction.TransactionID, posName = string.Empty;
                            bool isQuote = false;
                            int transactionNumber = transaction.TransactionNumber;
                            posName = ShoppingCarts.WCMethods.uploadWooCommerceOrder(transactionID, isQuote, transactionNumber.ToString());
                            // The e-mail step runs only when this call returns a non-empty link
                            // for the transaction.
                            string ARPaymentLink = CustomControls.HelperMethods.getPaymentLink(transaction.TransactionID, true);
                            string email = string.Empty;
                            if (!string.IsNullOrWhiteSpace(ARPaymentLink))
                            {
                                // The link goes to the order customer's e-mail address.
                                using (SQLCtrl mailCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
                                {
                                    mailCtrl.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                                    mailCtrl.RunProc("db_GetCustomerDetailsById");
                                    if (mailCtrl.sqlReader.Read()) email = mailCtrl.sqlReader["Email"].ToString();
                                    mailCtrl.Close();
                                }
                                email = email.Trim().ToLowerInvariant();
                                // The pattern needs a word-character name, an @, and a domain with
                                // at least one dot. A failed match shows an error and skips the
                                // e-mail, with no exception.
                                if (!Regex.IsMatch(email, @"(\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)"))
                                    CustomMessageBox.Show("Invalid Email Address!", Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                                else
                                {
                                    HelperMethods.setLocalSettings("EmailCCto", "");
                                    // The subject combines the product short name, the customer ID
                                    // and the store name, and the body embeds the payment link as
                                    // both the anchor target and its text.
                                    string subject = Defaults.ProductShortName + " Outstanding AR Transactions " + customerId + " --- " + Stores.StoreName;
                                    string emailbody = "Click on the payment link to pays the AR <a href='" + ARPaymentLink + "'> " + ARPaymentLink + "</a>\r\n\r\n";
                                    HelperMethods.addErrorLog(emailbody);
                                    bool emailSent = HelperMethods.SendStoreEmailDirectly(
                                        email,
                                        subject,
                                        emailbody,
                                        null
                                        );
                                    // A send failure only shows a message. It does not throw, so
                                    // the remaining orders are still processed.
                                    if (!emailSent)
                                        CustomMessageBox.Show("Failed to send emails to " + email, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // Logs the transaction GUID and error text under the
                            // uploadWooCommerceOrder name instead of stopping the order process.
                            AddAPILog(DateTime.Now, false, "transactionid: " + transaction.TransactionID + " Error: " + ex.Message, "uploadWooCommerceOrder");
                        }
                    }
                }



                // The invoice always shows the special-order transaction, even in the subscription
                // flow, because transactionGuId was set only there.
                if (!doNotPrintInvoice)
                {
                    PosFront.frmPointOfSalePrintInvoice posCoreInvoice = new PosFront.frmPointOfSalePrintInvoice();

                    using (posCoreInvoice)
                    {
                        // The progress window stays up while the invoice loads and is closed
                        // before the e-mail goes to the customer address held in CustomerInfo.
                        frmRunning.show("", "Preparing Invoice.  Please Wait . . . ");
                        posCoreInvoice.TransactionGUID = transactionGuId;
                        posCoreInvoice.LoadInvoice(false, false, false);
                        frmRunning.close();
                        posCoreInvoice.sendInvoiceEmail(CustomerInfo.CustomerEmail, false);
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }
            catch (Exception ex)
            {
                
               
                    // Rolls back whatever connection sqlCtrl refers to at the time of the failure.
                    // In the subscription loop that is the current series' connection, so already
                    // committed work stays.
                    sqlCtrl.Rollback();
                    System.Threading.Thread.Sleep(500);
                    frmRunning.close();
                    // Logs the error message as an action before showing it, so the failure is
                    // recorded even if the message box is dismissed.
                    HelperMethods.addActionLog("CreateOrder error " + ex.Message);
                    CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                
            }
            finally
            {
                // Undoes the cursor and progress window only when they were shown at the start,
                // mirroring the check on doNotPrintInvoice there.
                if (!doNotPrintInvoice)
                {
                    Cursor.Current = Cursors.Default;
                    frmRunning.close();
                }
                System.Threading.Thread.Sleep(500);
            }
        }
    }
}

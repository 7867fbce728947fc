/*
 * A transaction (TransactionGUID) as an invoice: LoadInvoice fills the Invoice report's parameters
 * and shows it in the viewer, and reads the transaction and its lines for the e-mailed copy that
 * sendInvoiceEmail sends through the store's mail settings.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CustomControls;

namespace PosFront
{
    public partial class frmPointOfSalePrintInvoice
    {
        /// <summary>
        /// invoiceNumber and invoiceHtml are set by LoadInvoice; while invoiceHtml is null,
        /// sendInvoiceEmail returns false.
        /// </summary>
        private string invoiceNumber;
        private string invoiceHtml;

        public frmPointOfSalePrintInvoice()
        {
            crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer { Dock = DockStyle.Fill, Name = "crystalReportViewer" };
            Controls.Add(crystalReportViewer);
            ClientSize = new System.Drawing.Size(800, 600);
            Name = "frmPointOfSalePrintInvoice";
            Text = "Invoice";
        }

        /// <summary>
        /// Loads the invoice of TransactionGUID. The average cost shows only to a user holding the
        /// cost permission (inside the point of sale, the cashier).
        /// </summary>
        public void LoadInvoice(bool showPackingSlip, bool mergeDims, bool isInPos)
        {
            DataTable lines = HelperMethods.getTransactionLines(TransactionGUID);
            StringBuilder html = new StringBuilder();
            // Starts as the current store and is replaced by the transaction's own StoreID, which
            // then goes to the report.
            int storeID = Stores.StoreID;
            using (SQLCtrl sql = new SQLCtrl())
            {
                // new Guid throws FormatException when TransactionGUID is not a valid GUID.
                sql.AddParam(new Guid(TransactionGUID), "@Rowguid", SqlDbType.UniqueIdentifier);
                sql.ReaderQuery("select t.TransactionNumber, t.StoreID, t.TransactionTime, t.TransactionTotal, t.InvoiceNote, t.PONumber, dbo.GetCustomerName(t.CustomerID, t.CustomerStoreID) as CustomerName from Transactions t with (nolock) where t.Rowguid = @Rowguid");
                // Throws before the report is built, so a missing transaction leaves the viewer
                // and the e-mail copy as they were.
                if (!sql.sqlReader.Read())
                    throw new InvalidOperationException("Transaction " + TransactionGUID + " not found.");
                DataTableReader t = sql.sqlReader;
                invoiceNumber = t["TransactionNumber"].ToString();
                storeID = t["StoreID"].ConvertToInt();
                // Every text value taken from the database is HTML-encoded before it goes into the
                // mail body, and the PO line appears only when a PO number is present.
                html.Append("<h2>" + WebUtility.HtmlEncode(Stores.StoreName) + "</h2><p>Invoice #" + WebUtility.HtmlEncode(invoiceNumber)
                    + "<br>Date: " + HelperMethods.ConvertToDateTime(t["TransactionTime"]).ToStoreTime().ToString("yyyy-MM-dd HH:mm")
                    + "<br>Customer: " + WebUtility.HtmlEncode(t["CustomerName"].ToString())
                    + (t["PONumber"].ToString().Length > 0 ? "<br>PO: " + WebUtility.HtmlEncode(t["PONumber"].ToString()) : "") + "</p>");
                html.Append("<table><tr><th>Sku</th><th>Description</th><th>Qty</th><th>Price</th><th>Amount</th></tr>");
                foreach (DataRow line in lines.Rows)
                    html.Append("<tr><td>" + WebUtility.HtmlEncode(line["Sku"].ToString()) + "</td><td>" + WebUtility.HtmlEncode(line["Description"].ToString())
                        + "</td><td>" + line["Qty"].ConvertToDecimal().ToString("0.##") + "</td><td>" + HelperMethods.ConvertToMoneyString(line["Price"])
                        + "</td><td>" + HelperMethods.ConvertToMoneyString(line["Qty"].ConvertToDecimal() * line["Price"].ConvertToDecimal()) + "</td></tr>");
                // The total row shows the stored TransactionTotal rather than a sum of the line
                // amounts.
                html.Append("<tr><td colspan=\"4\"><b>Total</b></td><td><b>" + HelperMethods.ConvertToMoneyString(t["TransactionTotal"]) + "</b></td></tr></table>");
                if (t["InvoiceNote"].ToString().Length > 0)
                    html.Append("<p>" + WebUtility.HtmlEncode(t["InvoiceNote"].ToString()) + "</p>");
            }
            invoiceHtml = html.ToString();

            // Each call builds a new Invoice report, so parameter values from an earlier call are
            // not carried over.
            report = new ReportLib.Reports.Invoice();
            setParameter("@Parameter_TransactionGUID", TransactionGUID);
            setParameter("@Parameter_TransactionStoreID", storeID);
            setParameter("@Parameter_TimeZone", HelperMethods.GetTimeZone());
            setParameter("@Parameter_ShowPackingSlip", showPackingSlip);
            setParameter("@Parameter_MergeDims", mergeDims);
            setParameter("@Parameter_ShowAvgCost", Users.GetPermission(isInPos, "040301000000"));
            setParameter("@Parameter_Switch", HelperMethods.getLocalSettings("SWITCHES"));
            setParameter("@Parameter_Message", "");
            // The viewer is given the same parameter collection that setParameter filled, together
            // with the report.
            crystalReportViewer.ParameterFieldInfo = report.ParameterFields;
            crystalReportViewer.ReportSource = report;
            Text = "Invoice #" + invoiceNumber;
        }

        /// <summary>
        /// Replaces any current values of the named parameter with a single discrete value. The
        /// report must already exist, and the name must be one of its parameters.
        /// </summary>
        private void setParameter(string name, object value)
        {
            ParameterField field = report.ParameterFields[name];
            field.CurrentValues.Clear();
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = value });
        }

        /// <summary>
        /// E-mails the loaded invoice to the address; false when none is loaded or sending fails.
        /// </summary>
        public bool sendInvoiceEmail(string email, bool showMessage)
        {
            if (invoiceHtml == null || string.IsNullOrWhiteSpace(email))
                return false;
            string errors = "";
            // The store's mail settings send the HTML body built by LoadInvoice. errors receives
            // any details the call fills in, and only its true or false result is returned.
            return HelperMethods.SendStoreEmailDirectly(email, "Invoice #" + invoiceNumber + " - " + Stores.StoreName, invoiceHtml, null, showMessage, ref errors, "");
        }
    }
}

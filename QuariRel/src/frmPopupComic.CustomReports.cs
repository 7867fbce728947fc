/*
 * Builds a Crystal Reports customer, transaction-statement or special-order report for the current
 * store, then either shows it in a maximized viewer dialog or writes it straight to a PDF file.
 * CustomReceivingReport is the entry point. It fills the shared storeIDs and storeNames fields,
 * stores the requested name in selectedreport, and for each store creates a viewer and calls
 * SetReportwei. SetReportwei picks the report class by that name and calls setValue, which
 * replaces the viewer's parameter collection with the common store, date, time-zone and query
 * parameters; the chosen branch then appends its own. The fields DirectExportFileName, QueryString
 * and QueryStringToDisplay are read during the run, so they must hold their values before the
 * call.
 */
using CommonShare;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CustomControls;
using PosFront;   // SharedMethods
using ReportLib.Reports;
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmPopupComic : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs one report. typeofReport names the report that SetReportwei matches, and the
        /// remaining arguments are passed through SetReportwei to setValue, with the two pickers
        /// giving the date range. When DirectExportFileName is non-empty, no progress window or
        /// viewer is shown and the report is exported as PDF to that path. Otherwise the viewer
        /// dialog is shown modally, and this method returns only after it closes. Any exception
        /// ends in a message box rather than being thrown to the caller.
        /// </summary>
        public void CustomReceivingReport(
            string typeofReport,
            string Status,
            string sortBy,
            bool hideAddress,
            bool hideSubTotals,
            bool hidePrices,
            bool hideComicSuiteNotes,
            bool hidePosNotes,
            bool hidePhoneNumber,
            bool pageBreakOnCustomer,
            System.Windows.Forms.DateTimePicker dtpStart,
            System.Windows.Forms.DateTimePicker dtpEnd)
        {
            // The runtime is checked before any report object is created; when it is absent the
            // user gets an error box and nothing is shown or exported.
            if (CSMethods.CrystalReportsInstalled() == false)
            {
                CustomMessageBox.Show(
                    "SAP Crystal Report has not been installed! \n" +
                    "Please wait for a while. If problem persists, please contact " +
                    Defaults.ProductCompanyShortName + " support for further assistance!",
                    Defaults.ProductShortName, MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                // Initialize store arrays
                storeIDs = new int[1];
                storeNames = new string[1];
                // Only the current store is reported: both arrays hold one entry, so index Length
                // - 1 is 0 and the loop below runs once. storeNames is indexed by storeIDs.Length,
                // which holds only while both arrays have the same length.
                storeIDs[storeIDs.Length - 1] =
                    CustomControls.HelperMethods.ConvertToInt(CustomControls.Stores.WebStoreID);
                storeNames[storeIDs.Length - 1] =
                    CustomControls.Stores.StoreName;

                using (frmCrystalReport f = new frmCrystalReport())
                {
                    // selectedreport is a field that SetReportwei and setValue read to choose the
                    // report and its parameters, so it must be set before the loop.
                    selectedreport = typeofReport;
                    f.Text = selectedreport;
                    f.WindowState = FormWindowState.Maximized;

                    using (frmRunning fr = new CustomControls.frmRunning())
                    {
                        // The progress window is used only for on-screen runs; DoEvents lets it
                        // paint before the report work holds the UI thread.
                        if (DirectExportFileName.Length == 0)
                        {
                            fr.setText("Loading", "Loading Report...Please Wait...");
                            HelperMethods.SetForeground(fr);
                            fr.Show();
                            Application.DoEvents();
                        }

                        // One viewer per store, each with its own parameter set filled by
                        // SetReportwei.
                        var crViewer = new CrystalReportViewer[storeIDs.Length];

                        for (int i = 0; i < storeIDs.Length; i++)
                        {
                            crViewer[i] = new CrystalReportViewer();
                            crViewer[i].Dock = DockStyle.Fill;
                            crViewer[i].Font =
                                new System.Drawing.Font("Microsoft Sans Serif",
                                                        8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                                        ((byte)(0)));
                            crViewer[i].Location = new System.Drawing.Point(0, 0);
                            // Names run CRV0, CRV1 and so on by store index.
                            crViewer[i].Name = "CRV" + i;
                            crViewer[i].ReportSource = null;
                            crViewer[i].Size = new System.Drawing.Size(776, 594);

                            // SetReportwei fills crViewer[i].ParameterFieldInfo and returns a new
                            // report instance of the matching class; the viewer and report are
                            // then handed together to the dialog.
                            ReportClass rep = this.SetReportwei(
                                crViewer[i],
                                storeIDs[i],
                                typeofReport,
                                Status,
                                sortBy,
                                hideAddress,
                                hideSubTotals,
                                hidePrices,
                                hideComicSuiteNotes,
                                hidePosNotes,
                                hidePhoneNumber,
                                pageBreakOnCustomer,
                                dtpStart,
                                dtpEnd);

                            f.AddReportViewer(rep, storeNames[i], crViewer[i]);

                            // In export mode any existing file is deleted first and the report is
                            // written as PDF. The return leaves both using blocks, so the dialog
                            // and progress window are disposed without being shown, and only the
                            // first store's report is written.
                            if (DirectExportFileName.Length > 0)
                            {
                                if (File.Exists(DirectExportFileName))
                                    File.Delete(DirectExportFileName);
                                rep.ExportToDisk(ExportFormatType.PortableDocFormat, DirectExportFileName);
                                return;
                            }
                        }

                        // Closed before the modal dialog opens so the progress window does not
                        // stay over it.
                        if (DirectExportFileName.Length == 0)
                            fr.Close();
                    }

                    HelperMethods.SetForeground(f);
                    // Blocks until the user closes the viewer; the using block disposes f
                    // afterwards.
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Failures from any step, export included, end here, and only the exception text
                // is shown.
                CustomMessageBox.Show(
                        ex.Message, "Report Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void rdbCustomSummary_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbCustomDetail_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the report class from selectedreport and fills the viewer's parameters for it.
        /// Every branch calls setValue first, because setValue assigns a fresh ParameterFields
        /// collection and would discard anything added earlier; the branch-specific parameters are
        /// then appended. Branches are tested in order, and the last named test compares
        /// selectedreport with typeofreport, which CustomReceivingReport sets equal, so any name
        /// not matched earlier becomes the special-order report.
        /// </summary>
        private ReportClass SetReportwei(CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1,
    int custStoreId,
    string typeofreport,
    string rcvStatus,
    string _sortBy,
    bool hideAddress,
    bool _hideSubtotal,
    bool hidePrice,
    bool hideComicSuiteNotes,
    bool hidePosNotes,
    bool hidePhoneNumber,
    bool pagePerCustomer,
    System.Windows.Forms.DateTimePicker dtStart,
    System.Windows.Forms.DateTimePicker dtEnd)
        {
            if (selectedreport == "Customers Listing")
            {
                this.setValue(CrystalReportViewer1, custStoreId, typeofreport, rcvStatus, _sortBy, hideAddress, _hideSubtotal, hidePrice, hideComicSuiteNotes, hidePosNotes, hidePhoneNumber, pagePerCustomer, dtStart, dtEnd);

                CrystalDecisions.Shared.ParameterField ssortb = new CrystalDecisions.Shared.ParameterField();
                ssortb.ParameterFieldName = "@SortBy";
                CrystalDecisions.Shared.ParameterDiscreteValue param6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The sort sent to the report is an empty string; _sortBy is not used for this
                // parameter.
                param6.Value = "";
                ssortb.CurrentValues.Add(param6);
                CrystalReportViewer1.ParameterFieldInfo.Add(ssortb);

                ssortb = new CrystalDecisions.Shared.ParameterField();
                ssortb.ParameterFieldName = "@NoItemList";
                param6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // @NoItemList set to 1 with CustomerListing separates this listing from Customers
                // By Item, which sends 0 with a different report class.
                param6.Value = 1;
                ssortb.CurrentValues.Add(param6);
                CrystalReportViewer1.ParameterFieldInfo.Add(ssortb);
                return new CustomerListing();
            }
            else if (selectedreport == "Customers By Item")
            {
                this.setValue(CrystalReportViewer1, custStoreId, typeofreport, rcvStatus, _sortBy, hideAddress, _hideSubtotal, hidePrice, hideComicSuiteNotes, hidePosNotes, hidePhoneNumber, pagePerCustomer, dtStart, dtEnd);

                CrystalDecisions.Shared.ParameterField ssortb = new CrystalDecisions.Shared.ParameterField();
                ssortb.ParameterFieldName = "@SortBy";
                CrystalDecisions.Shared.ParameterDiscreteValue param6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                param6.Value = "";
                ssortb.CurrentValues.Add(param6);
                CrystalReportViewer1.ParameterFieldInfo.Add(ssortb);

                ssortb = new CrystalDecisions.Shared.ParameterField();
                ssortb.ParameterFieldName = "@NoItemList";
                param6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Same parameters as Customers Listing, except that @NoItemList is 0.
                param6.Value = 0;
                ssortb.CurrentValues.Add(param6);
                CrystalReportViewer1.ParameterFieldInfo.Add(ssortb);
                return new CustomerListingByItem();
            }
            else if (selectedreport.StartsWith("Transactions Statement"))
            {
                // Matched by prefix, so any report name beginning with Transactions Statement
                // lands here.
                this.setValue(CrystalReportViewer1, custStoreId, typeofreport, rcvStatus, _sortBy, hideAddress, _hideSubtotal, hidePrice, hideComicSuiteNotes, hidePosNotes, hidePhoneNumber, pagePerCustomer, dtStart, dtEnd);

                CrystalDecisions.Shared.ParameterField ssortb = new CrystalDecisions.Shared.ParameterField();
                ssortb.ParameterFieldName = "@CustomerID";
                CrystalDecisions.Shared.ParameterDiscreteValue param6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // @CustomerID is fixed at 0, the store comes from custStoreId, and @showDetails is
                // fixed at 1.
                param6.Value = 0;
                ssortb.CurrentValues.Add(param6);
                CrystalReportViewer1.ParameterFieldInfo.Add(ssortb);

                ssortb = new CrystalDecisions.Shared.ParameterField();
                ssortb.ParameterFieldName = "@CustomerStoreId";
                param6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                param6.Value = custStoreId;
                ssortb.CurrentValues.Add(param6);
                CrystalReportViewer1.ParameterFieldInfo.Add(ssortb);

                ssortb = new CrystalDecisions.Shared.ParameterField();
                ssortb.ParameterFieldName = "@showDetails";
                param6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                param6.Value = 1;
                ssortb.CurrentValues.Add(param6);
                CrystalReportViewer1.ParameterFieldInfo.Add(ssortb);

                return new TransactionStatement();
            }
            else if (selectedreport == SharedMethods.getTransactionTypeName(203))
            {
                // The names compared come from SharedMethods.getTransactionTypeName for codes 203
                // and 210; this branch and the next both build SkusOnSpecialOrder, with
                // QueryString sent as @Query by setValue.
                this.setValue(CrystalReportViewer1, custStoreId, typeofreport, rcvStatus, _sortBy, hideAddress, _hideSubtotal, hidePrice, hideComicSuiteNotes, hidePosNotes, hidePhoneNumber, pagePerCustomer, dtStart, dtEnd);

                return new SkusOnSpecialOrder();
            }
            else if (selectedreport == SharedMethods.getTransactionTypeName(210))
            {
                this.setValue(CrystalReportViewer1, custStoreId, typeofreport, rcvStatus, _sortBy, hideAddress, _hideSubtotal, hidePrice, hideComicSuiteNotes, hidePosNotes, hidePhoneNumber, pagePerCustomer, dtStart, dtEnd);

                return new SkusOnSpecialOrder();            
            }
            else if (selectedreport == typeofreport)
            {
                // Reached for any name not matched above, since selectedreport equals typeofreport
                // when called from CustomReceivingReport.
                this.setValue(CrystalReportViewer1, custStoreId, typeofreport, rcvStatus, _sortBy, hideAddress, _hideSubtotal, hidePrice, hideComicSuiteNotes, hidePosNotes, hidePhoneNumber, pagePerCustomer, dtStart, dtEnd);

                return new SkusOnSpecialOrder();
            }
            else
                return new CrystalDecisions.CrystalReports.Engine.ReportClass();
        }

        /// <summary>
        /// Builds the parameters that every report here shares and replaces the viewer's whole
        /// ParameterFieldInfo with them, so it must run before any branch adds its own. It sets the
        /// store, date range, time zone, both query strings and the vendor flag. The hide, sort,
        /// status and page-break arguments are accepted but not read here.
        /// </summary>
        private void setValue(CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1, int custStoreId, string typeofreport, string rcvStatus, string _sortBy, bool hideAddress, bool _hideSubtotal, bool hidePrice, bool hideComicSuiteNotes, bool hidePosNotes, bool hidePhoneNumber, bool pagePerCustomer, System.Windows.Forms.DateTimePicker dtStart, System.Windows.Forms.DateTimePicker dtEnd)
        {
            DateTime dS;
            DateTime dE;

            // Only the start picker's format is checked. When it shows times, the chosen values
            // are used as they are; otherwise both ends are widened to whole days through
            // BeginOfTheDay and EndOfTheDay.
            if (dtStart.CustomFormat == "MMM dd, yyyy hh:mm tt")
            {
                dS = dtStart.Value;
                dE = dtEnd.Value;
            }
            else
            {
                dS = CustomControls.HelperMethods.BeginOfTheDay(dtStart.Value);
                dE = CustomControls.HelperMethods.EndOfTheDay(dtEnd.Value);
            }
            // Any end value at minute 59 and second 59 moves half a second earlier, so
            // 18:59:59.900 becomes 18:59:59.400 and 18:59:59.000 becomes 18:59:58.500; the hour is
            // not checked.
            if (dE.Minute == 59 && dE.Second == 59)
                dE = dE.AddMilliseconds(-500);

            ParameterFields paramsAll = new ParameterFields();
            ParameterField param = new ParameterField();
            param = new ParameterField();
            param.ParameterFieldName = "@storeID";
            ParameterDiscreteValue param2 = new ParameterDiscreteValue();
            param2.Value = custStoreId;
            param.CurrentValues.Add(param2);
            paramsAll.Add(param);
            
            param = new ParameterField();
            param.ParameterFieldName = "@startDate";
            param2 = new ParameterDiscreteValue();
            // Report names starting with Aged Receivables or Customer AR Summary By send a null
            // start date but still send the end date; all other reports send dS.
            if (selectedreport.StartsWith("Aged Receivables") == true)
                param2.Value = null;
            else if (selectedreport.StartsWith("Customer AR Summary By") == true)
                param2.Value = null;
            else
                param2.Value = dS;
            param.CurrentValues.Add(param2);
            paramsAll.Add(param);
            
            param = new ParameterField();
            param.ParameterFieldName = "@endDate";
            param2 = new ParameterDiscreteValue();
            param2.Value = dE;
            param.CurrentValues.Add(param2);
            paramsAll.Add(param);

            param = new ParameterField();
            param.ParameterFieldName = "@TimeZone";
            param2 = new ParameterDiscreteValue();
            // The time zone comes from HelperMethods.GetTimeZone on every run, not from the
            // pickers.
            param2.Value = CustomControls.HelperMethods.GetTimeZone();
            param.CurrentValues.Add(param2);
            paramsAll.Add(param);

            param = new ParameterField();
            param.ParameterFieldName = "@Query";
            param2 = new ParameterDiscreteValue();
            // QueryString and QueryStringToDisplay are read from fields at this point, so they
            // must hold their current values before CustomReceivingReport is called.
            param2.Value = QueryString;
            param.CurrentValues.Add(param2);
            paramsAll.Add(param);

            param = new ParameterField();
            param.ParameterFieldName = "@QueryToDisplay";
            param2 = new ParameterDiscreteValue();
            param2.Value = QueryStringToDisplay;
            param.CurrentValues.Add(param2);
            paramsAll.Add(param);

            param = new ParameterField();
            param.ParameterFieldName = "@VendorsShowActiveOnly";
            param2 = new ParameterDiscreteValue();
            // Always 1; no argument controls it.
            param2.Value = 1;
            param.CurrentValues.Add(param2);
            paramsAll.Add(param);
            
            // The assignment replaces any parameters already on the viewer.
            CrystalReportViewer1.ParameterFieldInfo = paramsAll;
        }

    }
}

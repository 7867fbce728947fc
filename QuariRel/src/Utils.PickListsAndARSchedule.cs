/*
 * Static helpers for the point-of-sale back office, each opening its own SQLCtrl connection per
 * call and closing it before returning. The list loaders run a stored procedure and turn the rows
 * into key/value pick-list data, logging failures and returning what they have. The payment-link
 * method reads the link base from settings or a store attribute, builds the customer's link, puts
 * it on the clipboard and emails it. A timer calls Run, which rebuilds the shared _AllSchedules
 * list from the billing schedule; Next reads that list through AllSchedules to find the nearest
 * due date.
 */
using CustomControls;
using Newtonsoft.Json;
using static QuariRel.Shared.RestHelperEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuariRel
{
    static partial class Utils
    {
        /// <summary>
        /// Builds the category pick list: a fixed "0" → "All Category" entry first, then every row
        /// from db_GetCategoryList whose category code is not blank.
        /// </summary>
        public static Dictionary<string, string> loadCategoryList()
        {
            // Built before the try, so an exception from the constructor goes to the caller
            // instead of the action log.
            SQLCtrl sqlCtrlObj = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
            Dictionary<string, string> finalCategoryList = new Dictionary<string, string>();
            try
            {
                // Rows are gathered in a working dictionary and copied to finalCategoryList only
                // at the end, so any failure returns an empty dictionary rather than a partial
                // list.
                Dictionary<string, string> categoryList = new Dictionary<string, string>();
                categoryList.Add("0", "All Category");

                using (sqlCtrlObj)
                {
                    sqlCtrlObj.Parameters.Clear();
                    sqlCtrlObj.RunProc("db_GetCategoryList");
                    while (sqlCtrlObj.sqlReader.Read())
                    {
                        if (!string.IsNullOrWhiteSpace(sqlCtrlObj.sqlReader["category"].ToString()))
                        {
                            // Dictionary.Add throws on a repeated category code; the catch below
                            // logs it and the method returns an empty result.
                            categoryList.Add(sqlCtrlObj.sqlReader["category"].ToString(), sqlCtrlObj.sqlReader["categoryName"].ToString());
                        }
                    }
                    sqlCtrlObj.Close();
                }
                // Keeps one entry per display name, the first key seen for it. Rows (10,"Shoes")
                // and (11,"Shoes") leave only 10, and "All Category" always stays because it was
                // added first.
                var result = categoryList.GroupBy(kvp => kvp.Value).Select(group => group.First()).ToDictionary(x => x.Key, x => x.Value);
                finalCategoryList = result.GroupBy(x => x.Value).Select(y => y.First()).ToDictionary(x => x.Key, x => x.Value);
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils loadCategoryList Error: " + ex.Message);
            }
            return finalCategoryList;
        }

        /// <summary>
        /// Builds the vendor pick list keyed by VendorID from db_getVendors, skipping rows with a
        /// blank VendorID.
        /// </summary>
        public static Dictionary<string, string> loadVendorList()
        {
            SQLCtrl sqlCtrlObj = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
            Dictionary<string, string> finalVendorList = new Dictionary<string, string>();
            try
            {
                using (sqlCtrlObj)
                {
                    sqlCtrlObj.Parameters.Clear();
                    sqlCtrlObj.RunProc("db_getVendors");
                    while (sqlCtrlObj.sqlReader.Read())
                    {
                        if (!string.IsNullOrWhiteSpace(sqlCtrlObj.sqlReader["VendorID"].ToString()))
                        {
                            // Rows go straight into the returned dictionary, so a repeated
                            // VendorID throws here and the caller gets the vendors read before it,
                            // not an empty list.
                            finalVendorList.Add(sqlCtrlObj.sqlReader["VendorID"].ToString(), sqlCtrlObj.sqlReader["Vendor"].ToString());
                        }
                    }
                    sqlCtrlObj.Close();
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils loadCategoryList Error: " + ex.Message);
            }
            return finalVendorList;
        }
        /// <summary>
        /// Sets the wait cursor on the calling thread; call hideLoader when the work is done to
        /// restore the default cursor.
        /// </summary>
        public static void showLoader()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils showLoader Error: " + ex.Message);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores the default cursor set aside by showLoader; safe to call even if showLoader was
        /// never called.
        /// </summary>
        public static void hideLoader()
        {
            try
            {
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils showLoader Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills combo-box items for the given list type. Only the exact, case-sensitive values
        /// "Vendor" and "Seasons" run a query; any other type returns an empty list.
        /// </summary>
        public static List<CommonComboBoxClass> LoadStringData(string type)
        {
            List<CommonComboBoxClass> clsList = new List<CommonComboBoxClass>();

            SQLCtrl sqlCtrlObj = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
            try
            {
                using (sqlCtrlObj)
                {
                    sqlCtrlObj.Parameters.Clear();
                    if (type == "Vendor")
                    {
                        sqlCtrlObj.RunProc("db_getVendors");
                        while (sqlCtrlObj.sqlReader.Read())
                        {
                            CommonComboBoxClass cls = new CommonComboBoxClass();
                            // Unlike loadVendorList, no row is skipped here, so blank IDs and
                            // repeated keys are all kept.
                            cls.Value = sqlCtrlObj.sqlReader["Vendor"].ToString();
                            cls.Key = sqlCtrlObj.sqlReader["VendorID"].ToString();
                            clsList.Add(cls);
                        }
                    }else if(type == "Seasons")
                    {
                        sqlCtrlObj.RunProc("db_getSeasons");
                        while (sqlCtrlObj.sqlReader.Read())
                        {
                            CommonComboBoxClass cls = new CommonComboBoxClass();
                            cls.Value = sqlCtrlObj.sqlReader["Season"].ToString();
                            cls.Key = sqlCtrlObj.sqlReader["SeasonID"].ToString();
                            clsList.Add(cls);
                        }
                    }
                    sqlCtrlObj.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the items read so far are still returned.
                HelperMethods.addActionLog("Utils loadCategoryList Error: " + ex.Message);
            }
            return clsList;
        }

        /// <summary>
        /// Emails a customer a link to pay their outstanding AR balance. The id is
        /// "StoreID-CustomerID"; the link base comes from local settings or the store attribute,
        /// and each stop shows a message box, so this must run on the UI thread, where Clipboard
        /// also needs an STA thread.
        /// </summary>
        public static void GetARPaymentLink(string id)
        {
            string clipboardURL = string.Empty;
            string payMentURL = string.Empty;

            if (string.IsNullOrWhiteSpace(payMentURL))
            {
                // The local setting takes priority; the database attribute is only read when it is
                // empty.
                payMentURL = HelperMethods.getLocalSettings("POSSETUP_ARPAYMENT_URL");
            }
            if (payMentURL.Length == 0)
            {
                SQLCtrl qh = new SQLCtrl(false, false, 1);
                using (qh)
                {
                    qh.AddParam(Stores.StoreID, "@storeID", SqlDbType.Int);
                    // Falls back to the store's "AR Payment URL" attribute for the current
                    // Stores.StoreID.
                    qh.ReaderQuery("select dbo.getAttribute('Stores', @storeID,'AR Payment URL') as ARPaymentURL");
                    if (qh.sqlReader.Read())
                    {
                        payMentURL = qh.sqlReader["ARPaymentURL"].ToString();
                    }
                    qh.Close();
                }
            }
            // Neither source gave a base link, so nothing can be sent.
            if (payMentURL.Length == 0)
            {
                CustomMessageBox.Show($"Please contact {Defaults.ProductCompanyShortName} support to setup payment link!", "Not setup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            string nonPaidArAmount = string.Empty;
            string invoiceGuid = string.Empty;
            string custEmail = string.Empty;
            string custID = "0";
            string storeID = "0";
            //StoreID-CustomerID

            if (id.IndexOf('-') > 0)
            {
                // For "3-1042" this yields storeID "3" and custID "1042". Without a dash after the
                // first character both stay "0".
                custID = id.Substring(id.IndexOf('-') + 1);
                storeID = id.Substring(0, id.IndexOf('-'));
            }

            SQLCtrl sq = new SQLCtrl(false, false, 1);
            using (sq)
            {
                sq.AddParam(custID, "@customerID", SqlDbType.Int);
                sq.AddParam(storeID, "@storeID", SqlDbType.Int);
                // The customer's email, AR balance and rowguid are read together; the rowguid
                // becomes the invoice id in the link.
                sq.ReaderQuery("select Email, AR, rowguid FROM Customers WHERE CustomerID = @customerID AND StoreID = @storeID");
                if (sq.sqlReader.Read())
                {
                    nonPaidArAmount = sq.sqlReader["AR"].ToString();
                    invoiceGuid = sq.sqlReader["rowguid"].ToString();
                    custEmail = sq.sqlReader["Email"].ToString();
                }
                sq.Close();
            }

            // A zero balance means there is nothing to collect, so no link is built or sent.
            if (HelperMethods.ConvertToDecimal(nonPaidArAmount) == 0)
            {
                CustomMessageBox.Show("This customer has already been paid off all transactions.", "Cannot apply payment", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            // A base such as "X" becomes "X?InvoiceID=" followed by the rowguid; a base that
            // already contains "InvoiceID" gets the rowguid appended as is.
            if (!payMentURL.Contains("InvoiceID")) payMentURL += "?InvoiceID=";

            try
            {
                // Copies the link so the user can also paste it; the arguments retry the copy 3
                // times, 300 ms apart, and keep the data after the application exits.
                Clipboard.SetDataObject((payMentURL + invoiceGuid), true, 3, 300);
            }
            catch (Exception ex)
            {
                CustomMessageBox.Show("Failed to copy data to clipboard!\n" + ex.Message, "Clipboard Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            // The link used from here on is the text read back from the clipboard, not the string
            // built above.
            IDataObject iData = Clipboard.GetDataObject();

            if (iData.GetDataPresent(DataFormats.Text))
            {
                clipboardURL = (string)iData.GetData(DataFormats.Text);
            }
            else
            {
                CustomMessageBox.Show("Could not retrieve data off the clipboard.\n", "Clipboard Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            if (string.IsNullOrWhiteSpace(clipboardURL))
            {
                return;
            }

            // Trimmed and lower-cased before the pattern check and before it is used as the
            // recipient.
            custEmail = custEmail.Trim().ToLowerInvariant();

            if (!System.Text.RegularExpressions.Regex.IsMatch(custEmail, @"(\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)"))
            {
                CustomMessageBox.Show("Invalid Email Address!", Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // The stored CC address is cleared to empty before sending.
            HelperMethods.setLocalSettings("EmailCCto", "");
            string emailSubjectWithAttachmentFile = $"{Defaults.ProductShortName} Outstanding AR Transactions {custID} --- {Stores.StoreName}";
            string arBody = "Click on the payment link to pays the AR <a href='" + clipboardURL + "'> " + clipboardURL + "</a>\r\n\r\n";
            HelperMethods.addErrorLog(arBody);
            // No attachment is passed; a false result only raises a notifier and does not stop the
            // method with a message box.
            bool sendEmailsuccess = HelperMethods.SendStoreEmailDirectly(custEmail, emailSubjectWithAttachmentFile, arBody, null);

            if (!sendEmailsuccess)
            {
                PosFront.SharedMethods.showNotifier("Failed to send emails to " + custEmail);
            }

        }

        /// <summary>
        /// Entry point for the schedule check; it only starts the timer, and the first Run happens
        /// on the first tick, not at once.
        /// </summary>
        public static void RunARScheduleCheck()
        {
            StartARScheduleTimer();
        }

        /// <summary>
        /// Each call assigns a new started timer to timer2 without stopping the one it held before.
        /// </summary>
        public static void StartARScheduleTimer()
        {
            timer2 = new Timer();
            timer2.Tick += new EventHandler(Timer_Tick);
            // 100000 ms, so Run fires about every 100 seconds on the UI thread.
            timer2.Interval = 100000;
            timer2.Start();
        }

        private static void Timer_Tick(object sender, System.EventArgs e)
        {
            Run();
        }

        /// <summary>
        /// Reloads the store's AR billing schedule into _AllSchedules and then asks Next for the
        /// next due date from today.
        /// </summary>
        public static void Run()
        {
            string rowGuid = string.Empty;

            var now = DateTime.Now;
            // Default start of the window, one year back, used when the schedule has no
            // ARStartDate.
            var from = now.AddDays(-365);

            string ARPattern = string.Empty;
            string ARDailyEvery = string.Empty;
            string ARWeeklyEvery = string.Empty;
            string ARWeeklyDays = string.Empty;
            // Reset so every run starts from an empty schedule; if no pattern below fills it, the
            // AllSchedules getter later supplies its default list.
            _AllSchedules = null;

            SQLCtrl sm = new SQLCtrl(false, false, 1);
            using (sm)
            {
                sm.AddParam(Stores.StoreName, "@storeName", SqlDbType.NVarChar);
                // Finds the Defaults row for the current store name; its rowguid is the key for
                // db_GetARSchedule.
                sm.ReaderQuery("SELECT rowguid FROM Defaults WITH (NOLOCK) WHERE StoreCompanyName=@storeName");
                if (sm.sqlReader.Read())
                {
                    rowGuid = sm.sqlReader["rowguid"].ToString();
                }
                // Clears @storeName so only @rowGuid is passed to the stored procedure.
                sm.Parameters.Clear();
                if (string.IsNullOrWhiteSpace(rowGuid))
                {
                    // Gives the Guid constructor below a well-formed string when no row was found,
                    // so the lookup still runs instead of throwing.
                    rowGuid = new Guid().ToString();
                }
                sm.AddParam(new Guid(rowGuid), "@rowGuid", SqlDbType.UniqueIdentifier);
                sm.RunProc("db_GetARSchedule");
                if (sm.sqlReader.Read())
                {
                    if (!string.IsNullOrWhiteSpace(sm.sqlReader["ARStartDate"].ToString())) from = Convert.ToDateTime(sm.sqlReader["ARStartDate"]).ToStoreTime();

                    if (!string.IsNullOrWhiteSpace(sm.sqlReader["ARPattern"].ToString()))
                    {
                        ARPattern = sm.sqlReader["ARPattern"].ToString();

                        if (!string.IsNullOrWhiteSpace(sm.sqlReader["ARDailyPattern"].ToString()))
                        {
                            if (!string.IsNullOrWhiteSpace(sm.sqlReader["ARDailyEvery"].ToString()))
                                ARDailyEvery = sm.sqlReader["ARDailyEvery"].ToString();
                            else
                                ARDailyEvery = "Sunday";
                        }

                        if (!string.IsNullOrWhiteSpace(sm.sqlReader["ARWeeklyEvery"].ToString())) ARWeeklyEvery = sm.sqlReader["ARWeeklyEvery"].ToString();

                        // The seven weekday flags are compared with the string "1"; with Monday
                        // and Friday set, ARWeeklyDays ends up as "Monday,Friday".
                        if (sm.sqlReader["ARWeeklySunday"].ToString() == "1")
                        {
                            if (string.IsNullOrWhiteSpace(ARWeeklyDays))
                                ARWeeklyDays = "Sunday";
                            else
                                ARWeeklyDays = ARWeeklyDays + ",Sunday";
                        }

                        if (sm.sqlReader["ARWeeklyMonday"].ToString() == "1")
                        {
                            if (string.IsNullOrWhiteSpace(ARWeeklyDays))
                                ARWeeklyDays = "Monday";
                            else
                                ARWeeklyDays = ARWeeklyDays + ",Monday";
                        }

                        if (sm.sqlReader["ARWeeklyTuesday"].ToString() == "1")
                        {
                            if (string.IsNullOrWhiteSpace(ARWeeklyDays))
                                ARWeeklyDays = "Tuesday";
                            else
                                ARWeeklyDays = ARWeeklyDays + ",Tuesday";
                        }

                        if (sm.sqlReader["ARWeeklyWednesday"].ToString() == "1")
                        {
                            if (string.IsNullOrWhiteSpace(ARWeeklyDays))
                                ARWeeklyDays = "Wednesday";
                            else
                                ARWeeklyDays = ARWeeklyDays + ",Wednesday";
                        }

                        if (sm.sqlReader["ARWeeklyThursday"].ToString() == "1")
                        {
                            if (string.IsNullOrWhiteSpace(ARWeeklyDays))
                                ARWeeklyDays = "Thursday";
                            else
                                ARWeeklyDays = ARWeeklyDays + ",Thursday";
                        }

                        if (sm.sqlReader["ARWeeklyFriday"].ToString() == "1")
                        {
                            if (string.IsNullOrWhiteSpace(ARWeeklyDays))
                                ARWeeklyDays = "Friday";
                            else
                                ARWeeklyDays = ARWeeklyDays + ",Friday";
                        }

                        if (sm.sqlReader["ARWeeklySaturday"].ToString() == "1")
                        {
                            if (string.IsNullOrWhiteSpace(ARWeeklyDays))
                                ARWeeklyDays = "Saturday";
                            else
                                ARWeeklyDays = ARWeeklyDays + ",Saturday";
                        }

                        // Only the pattern matching "Daily", "Weekly" or "Monthly" fills
                        // _AllSchedules; any other value leaves it null.
                        if (sm.sqlReader["ARPattern"].ToString() == "Daily")
                        {
                            if (!string.IsNullOrWhiteSpace(sm.sqlReader["ARDailyPattern"].ToString()))
                            {
                                if (sm.sqlReader["ARDailyPattern"].ToString() == "Every")
                                {
                                    // _AllSchedules was set to null at the start of Run, so this
                                    // branch always builds a fresh list.
                                    if (_AllSchedules == null)
                                    {
                                        _AllSchedules = new List<Schedule>();
                                        Schedule s2 = new Schedule(DayOfWeek.Sunday);
                                        Schedule s3 = new Schedule(DayOfWeek.Monday);
                                        Schedule s4 = new Schedule(DayOfWeek.Tuesday);
                                        Schedule s5 = new Schedule(DayOfWeek.Wednesday);
                                        Schedule s6 = new Schedule(DayOfWeek.Thursday);
                                        Schedule s7 = new Schedule(DayOfWeek.Friday);
                                        Schedule s8 = new Schedule(DayOfWeek.Saturday);
                                        _AllSchedules.AddRange(new Schedule[] { s2, s3, s4, s5, s6, s7, s8});
                                    }
                                }
                                else if (sm.sqlReader["ARDailyPattern"].ToString() == "Every Weekday")
                                {

                                    if (_AllSchedules == null)
                                    {
                                        _AllSchedules = new List<Schedule>();
                                        _AllSchedules.AddRange(new Schedule[] { new Schedule(DayOfWeek.Monday), new Schedule(DayOfWeek.Tuesday),
                                            new Schedule(DayOfWeek.Wednesday), new Schedule(DayOfWeek.Thursday), new Schedule(DayOfWeek.Friday) });
                                    }
                                }
                            }
                        }
                        else if (sm.sqlReader["ARPattern"].ToString() == "Weekly")
                        {
                            // Adds one weekday Schedule per flag set to "1", in Sunday-to-Saturday
                            // order; with no flag set the list stays empty rather than null.
                            if (_AllSchedules == null) _AllSchedules = new List<Schedule>();
                            if (sm.sqlReader["ARWeeklySunday"].ToString() == "1")
                            {
                                Schedule s1 = new Schedule(DayOfWeek.Sunday);
                                _AllSchedules.Add(s1);
                            }
                            if (sm.sqlReader["ARWeeklyMonday"].ToString() == "1")
                            {
                                Schedule s2 = new Schedule(DayOfWeek.Monday);
                                _AllSchedules.Add(s2);
                            }
                            if (sm.sqlReader["ARWeeklyTuesday"].ToString() == "1")
                            {
                                Schedule s3 = new Schedule(DayOfWeek.Tuesday);
                                _AllSchedules.Add(s3);
                            }
                            if (sm.sqlReader["ARWeeklyWednesday"].ToString() == "1")
                            {
                                Schedule s4 = new Schedule(DayOfWeek.Wednesday);
                                _AllSchedules.Add(s4);
                            }
                            if (sm.sqlReader["ARWeeklyThursday"].ToString() == "1")
                            {
                                Schedule s5 = new Schedule(DayOfWeek.Thursday);
                                _AllSchedules.Add(s5);
                            }
                            if (sm.sqlReader["ARWeeklyFriday"].ToString() == "1")
                            {
                                Schedule s6 = new Schedule(DayOfWeek.Friday);
                                _AllSchedules.Add(s6);
                            }
                            if (sm.sqlReader["ARWeeklySaturday"].ToString() == "1")
                            {
                                Schedule s7 = new Schedule(DayOfWeek.Saturday);
                                _AllSchedules.Add(s7);
                            }
                        }
                        else if (sm.sqlReader["ARPattern"].ToString() == "Monthly")
                        {
                            if (!string.IsNullOrWhiteSpace(sm.sqlReader["ARMonthlyPattern"].ToString()))
                            {
                                // Only the "Day" monthly pattern adds a schedule, a single
                                // month-day entry taken from ARMonthlyDay.
                                if (sm.sqlReader["ARMonthlyPattern"].ToString() == "Day")
                                {
                                    if (_AllSchedules == null) _AllSchedules = new List<Schedule>();
                                    // A blank or non-numeric ARMonthlyDay makes Convert.ToInt32
                                    // throw, and Run has no catch, so the exception leaves the
                                    // timer tick.
                                    Schedule s1 = new Schedule(Convert.ToInt32(sm.sqlReader["ARMonthlyDay"].ToString()));
                                    _AllSchedules.Add(s1);
                                }
                            }
                        }
                    }
                }
                sm.Close();
            }

            // Next reads the list built above through AllSchedules, starting from the date part of
            // today.
            var next = Next(DateTime.Today);
            string result = next.ToString();
        }

        /// <summary>
        /// Read access to the shared schedule list. When _AllSchedules is null it is first set to a
        /// default list (month days 1, 15, 29 plus Monday, Wednesday and Friday), and that list is
        /// kept for later reads.
        /// </summary>
        public static List<Schedule> AllSchedules
        {
            get => _AllSchedules == null ? _AllSchedules = new List<Schedule>()
            {
                new Schedule(1), new Schedule(15), new Schedule(29), new Schedule(DayOfWeek.Monday),
                        new Schedule(DayOfWeek.Wednesday), new Schedule(DayOfWeek.Friday)
            } : _AllSchedules;
        }

        /// <summary>
        /// Returns the earliest coming date from any schedule, counting the given day itself, or
        /// null when the list gives neither a month date nor a week date.
        /// </summary>
        public static DateTime? Next(DateTime from)
        {
            // Entries without a Weekday are the month-day entries. Those on or after today's
            // day of month come first; when none are, the fallback is taken from those before
            // today.
            Schedule monthSchedule = AllSchedules.Where(s => s.Weekday == null && s.MonthDay >= from.Day).OrderBy(s => s.Diff)
                .DefaultIfEmpty(AllSchedules.Where(s => s.Weekday == null && s.MonthDay < from.Day).OrderByDescending(s => s.Diff).FirstOrDefault())
                .FirstOrDefault();

            // Diff is the weekday distance from today. Sorting on Diff < 0 puts today-or-later
            // days first, then the smallest Diff. On a Thursday with Monday (-3), Wednesday (-1)
            // and Friday (1), Friday wins.
            var weekSchedule = AllSchedules.Where(s => s.Weekday != null)
                .Select(s => new { Schedule = s, Diff = (int)s.Weekday - (int)from.DayOfWeek })
                .OrderBy(x => x.Diff < 0)
                .ThenBy(x => x.Diff)
                .FirstOrDefault();

            DateTime? monthDate = null;
            DateTime? weekDate = null;

            if (monthSchedule != null)
            {
                // A day already past moves to next month, counted from that month's first day: from
                // the 20th, month day 15 lands on the 15th of next month, and from January 31st,
                // month day 1 on February 1st.
                int days = monthSchedule.MonthDay - from.Day;
                if (days < 0)
                    monthDate = from.AddDays(1 - from.Day).AddMonths(1).AddDays(monthSchedule.MonthDay - 1);
                else
                    monthDate = from.AddDays(days);
            }

            if (weekSchedule != null)
            {
                // A negative Diff wraps into next week: only Monday on a Thursday gives -3, so 7 -
                // 3 = 4 days ahead, the following Monday.
                weekDate = from.AddDays(weekSchedule.Diff < 0 ? 7 - Math.Abs(weekSchedule.Diff) : weekSchedule.Diff);
            }

            if (!monthDate.HasValue && !weekDate.HasValue)
            {
                return null;
            }

            // If weekDate is missing the month date is returned; if monthDate is null the lifted
            // comparison is false and weekDate is returned; otherwise the earlier date wins and a
            // tie goes to weekDate.
            return !weekDate.HasValue || monthDate < weekDate ? monthDate : weekDate;
        }

        /// <summary>
        /// Reports whether the Skus table holds the given code. A null sku is searched as an empty
        /// string, and only a returned row with a non-blank Sku counts as found.
        /// </summary>
        public static bool IsExistsItemSku(string sku)
        {
            bool bSkus = false;
            var sqh = new SQLCtrl(false, false, 1);
            sqh.AddParam(sku ?? string.Empty, "@sku", SqlDbType.NVarChar);
            sqh.ReaderQuery("SELECT Sku from Skus WHERE Sku = @sku;");
            while (sqh.sqlReader.Read())
            {
                if (!string.IsNullOrWhiteSpace(sqh.sqlReader["Sku"].ToString())){
                    bSkus = true;
                }
            }
            sqh.Close();
            return bSkus;
        }
    }
}

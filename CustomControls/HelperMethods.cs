/*
 * Shared helpers: value conversions and the DateTime/string extension methods, store time,
 * machine facts (OS name, computer name, MAC address, double-started copies), the per-instance
 * local settings file, store e-mail, payment links, transaction numbers, attributes, and small
 * window helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CustomControls
{
    public static partial class HelperMethods
    {
        public enum TypeCheckReturn
        {
            DECIMAL,
            STRING
        }

        #region conversions

        // Null, DBNull and text that is no number give 0; text is read in the user's culture
        // first, then the invariant one.
        public static decimal ConvertToDecimal(this object value)
        {
            if (value == null || value is DBNull)
                return 0m;
            if (!(value is string))
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
                catch (Exception) { }
            }
            string text = value.ToString().Trim();
            decimal result;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)
                || decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : 0m;
        }

        // The whole part of ConvertToDecimal.
        public static int ConvertToInt(this object value)
        {
            return (int)value.ConvertToDecimal();
        }

        // Text with a zone (e.g. "...Z") is turned into UTC; no date gives DateTime.MinValue.
        public static DateTime ConvertToDateTime(object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            DateTime result;
            return value != null && DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.AdjustToUniversal, out result) ? result : DateTime.MinValue;
        }

        public static string ConvertToDecimalToENUSString(decimal value)
        {
            return value.ToString(CultureInfo.GetCultureInfo("en-US"));
        }

        public static string ConvertToMoneyString(object value)
        {
            return value.ConvertToDecimal().ToString("C2");
        }

        // List views show money without the currency sign.
        public static string ConvertToMoneyStringLTV(object value)
        {
            return value.ConvertToDecimal().ToString("N2");
        }

        public static TypeCheckReturn isDecimal(string text)
        {
            decimal result;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out result) ? TypeCheckReturn.DECIMAL : TypeCheckReturn.STRING;
        }

        // Twelve digits whose last is the UPC-A check digit.
        public static bool isUPCA(string code)
        {
            if (code == null || !Regex.IsMatch(code, @"^\d{12}$"))
                return false;
            int sum = 0;
            for (int i = 0; i < 11; i++)
                sum += (code[i] - '0') * (i % 2 == 0 ? 3 : 1);
            return (10 - sum % 10) % 10 == code[11] - '0';
        }

        #endregion

        #region dates and store time

        public static DateTime BeginOfTheMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime BeginOfTheDay(this DateTime date)
        {
            return date.Date;
        }

        public static DateTime EndOfTheDay(this DateTime date)
        {
            return date.Date.AddDays(1).AddSeconds(-1);
        }

        // The store's offset from UTC in hours: the till's own time zone.
        public static decimal GetTimeZone()
        {
            return (decimal)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalHours;
        }

        // Database times are UTC.
        public static DateTime ToStoreTime(this DateTime utc)
        {
            return utc.AddHours((double)GetTimeZone());
        }

        public static DateTime ToUTCFromStore(this DateTime storeTime)
        {
            return storeTime.AddHours(-(double)GetTimeZone());
        }

        #endregion

        #region text

        // Stored text for display: tags dropped, HTML entities decoded, runs of white space made
        // one space.
        public static string ToDisplayText(this string text)
        {
            string plain = WebUtility.HtmlDecode(Regex.Replace(text ?? "", "<[^>]+>", " "));
            return Regex.Replace(plain, @"\s+", " ").Trim();
        }

        // The program ships in English only, so its texts are their own translation.
        public static string TranslateString(string text)
        {
            return text;
        }

        #endregion

        #region this machine

        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        // Windows' product name without "Microsoft " (e.g. "Windows XP Professional"); elsewhere
        // the runtime's description of the system.
        public static string GetOSFriendlyName()
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                    {
                        string name = key == null ? null : key.GetValue("ProductName") as string;
                        if (!string.IsNullOrEmpty(name))
                            return name.StartsWith("Microsoft ") ? name.Substring(10) : name;
                    }
                }
            }
            catch (Exception)
            {
            }
            return Environment.OSVersion.VersionString;
        }

        // The first working network card's address, e.g. "00155D012A0B"; "" without one.
        public static string GetMacAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => a.Length > 0) ?? "";
        }

        // A double click can start the program twice. The copy that started second (within a
        // few seconds of another copy) ends itself, so the first one carries on.
        public static void KillDoubleClickInstance()
        {
            Process me = Process.GetCurrentProcess();
            foreach (Process other in Process.GetProcessesByName(me.ProcessName))
            {
                try
                {
                    if (other.Id == me.Id || Math.Abs((me.StartTime - other.StartTime).TotalSeconds) > 3)
                        continue;
                    if (other.StartTime < me.StartTime || (other.StartTime == me.StartTime && other.Id < me.Id))
                        Environment.Exit(0);
                }
                catch (InvalidOperationException)
                {
                    // The other copy has already ended.
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Another user's process: its start time can't be read.
                }
            }
        }

        #endregion

        #region local settings

        // This till's own settings: "key=value" lines in a file of the data folder (or of the
        // user's application data), one file per SQL instance, read once and kept until
        // clearLocalSettings.
        private static Dictionary<string, string> localSettings;
        private static readonly object localSettingsLock = new object();

        private static string LocalSettingsFile
        {
            get
            {
                string folder = string.IsNullOrEmpty(Defaults.AppDataFolder)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Defaults.ProductShortName.Replace(" ", ""))
                    : Defaults.AppDataFolder;
                return Path.Combine(folder, Defaults.SQLInstanceName.Length > 0 ? "LocalSettings_" + Defaults.SQLInstanceName + ".ini" : "LocalSettings.ini");
            }
        }

        private static Dictionary<string, string> LoadLocalSettings()
        {
            if (localSettings == null)
            {
                localSettings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string file = LocalSettingsFile;
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0)
                            localSettings[line.Substring(0, eq)] = line.Substring(eq + 1);
                    }
                }
            }
            return localSettings;
        }

        // "" when the key is not set.
        public static string getLocalSettings(string key)
        {
            lock (localSettingsLock)
            {
                string value;
                return LoadLocalSettings().TryGetValue(key, out value) ? value : "";
            }
        }

        public static void setLocalSettings(string key, string value)
        {
            lock (localSettingsLock)
            {
                Dictionary<string, string> settings = LoadLocalSettings();
                settings[key] = (value ?? "").Replace("\r", " ").Replace("\n", " ");
                string file = LocalSettingsFile, folder = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);
                File.WriteAllLines(file, settings.Select(s => s.Key + "=" + s.Value));
            }
        }

        // Forgets the settings read so far; the next read takes them from the file of the data
        // folder and instance in force then.
        public static void clearLocalSettings()
        {
            lock (localSettingsLock)
                localSettings = null;
        }

        #endregion

        #region e-mail

        // A setting of the program (appSettings); "" when unset.
        internal static string AppSetting(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        private static IEnumerable<string> EmailAddresses(params string[] lists)
        {
            return lists.SelectMany(l => (l ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                .Select(a => a.Trim()).Where(a => a.Length > 0);
        }

        public static bool SendStoreEmailDirectly(string to, string subject, string body)
        {
            return SendStoreEmailDirectly(to, subject, body, null);
        }

        public static bool SendStoreEmailDirectly(string to, string subject, string body, string[] cc)
        {
            string errors = "";
            return SendStoreEmailDirectly(to, subject, body, cc, false, ref errors, "");
        }

        // Sends through the store's mail server (settings SMTP_HOST, SMTP_PORT, SMTP_FROM, and
        // SMTP_USER/SMTP_PASS when it needs a login). Copies go to cc, to the addresses in ccText
        // and to the local setting EmailCCto. A body with HTML tags is sent as HTML. The error
        // text comes back in errors; showMessage also tells the user how it went.
        public static bool SendStoreEmailDirectly(string to, string subject, string body, string[] cc, bool showMessage, ref string errors, string ccText)
        {
            try
            {
                using (MailMessage mail = new MailMessage())
                using (SmtpClient smtp = new SmtpClient(AppSetting("SMTP_HOST"), AppSetting("SMTP_PORT").ConvertToInt()))
                {
                    mail.From = new MailAddress(AppSetting("SMTP_FROM"));
                    foreach (string address in EmailAddresses(to))
                        mail.To.Add(address);
                    foreach (string address in EmailAddresses(string.Join(",", cc ?? new string[0]), ccText, getLocalSettings("EmailCCto")))
                        mail.CC.Add(address);
                    mail.Subject = subject;
                    mail.Body = body ?? "";
                    mail.IsBodyHtml = Regex.IsMatch(mail.Body, "<[a-zA-Z/][^>]*>");
                    if (AppSetting("SMTP_USER").Length > 0)
                        smtp.Credentials = new NetworkCredential(AppSetting("SMTP_USER"), AppSetting("SMTP_PASS"));
                    smtp.Send(mail);
                }
                addActionLog("Email sent to " + to + ": " + subject);
                if (showMessage)
                    CustomMessageBox.Show("Email sent to " + to, Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                errors = ex.Message;
                addErrorLog("SendStoreEmailDirectly to " + to + ": " + ex.Message);
                if (showMessage)
                    CustomMessageBox.Show("Failed to send email to " + to + "\n" + ex.Message, Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Opens the user's e-mail program with a new message filled in (a mailto: link).
        public static bool SendEmailManually(string to, string subject, string body, string[] cc, string attach)
        {
            string link = "mailto:" + Uri.EscapeDataString(to ?? "") + "?subject=" + Uri.EscapeDataString(subject ?? "") + "&body=" + Uri.EscapeDataString(body ?? "");
            string copies = string.Join(",", EmailAddresses(string.Join(",", cc ?? new string[0])));
            if (copies.Length > 0)
                link += "&cc=" + Uri.EscapeDataString(copies);
            if (!string.IsNullOrEmpty(attach))
                link += "&attachment=" + Uri.EscapeDataString(attach);
            try
            {
                Process.Start(link);
                return true;
            }
            catch (Exception ex)
            {
                addErrorLog("SendEmailManually: " + ex.Message);
                return false;
            }
        }

        // The link a customer pays by. Its base comes from the local setting
        // POSSETUP_ARPAYMENT_URL or else the store's "AR Payment URL" attribute; the invoice is
        // the transaction whose GUID is given, or for "StoreID-CustomerID" the customer's account
        // (its rowguid). "" when no base is set up or the customer is unknown; unless silent, a
        // missing base is also reported.
        public static string getPaymentLink(string id, bool silent)
        {
            string link = getLocalSettings("POSSETUP_ARPAYMENT_URL"), invoiceID = "";
            using (SQLCtrl sql = new SQLCtrl())
            {
                if (link.Length == 0)
                {
                    sql.AddParam(Stores.StoreID, "@storeID", SqlDbType.Int);
                    sql.ReaderQuery("select dbo.getAttribute('Stores', @storeID,'AR Payment URL') as ARPaymentURL");
                    if (sql.sqlReader.Read())
                        link = sql.sqlReader["ARPaymentURL"].ToString();
                    sql.Close();
                }
                if (Guid.TryParse(id, out _))
                    invoiceID = id;
                else if (link.Length > 0 && id.IndexOf('-') > 0)
                {
                    sql.Parameters.Clear();
                    sql.AddParam(id.Substring(id.IndexOf('-') + 1).ConvertToInt(), "@customerID", SqlDbType.Int);
                    sql.AddParam(id.Substring(0, id.IndexOf('-')).ConvertToInt(), "@storeID", SqlDbType.Int);
                    sql.ReaderQuery("select rowguid from Customers with (nolock) where CustomerID = @customerID and StoreID = @storeID");
                    if (sql.sqlReader.Read())
                        invoiceID = sql.sqlReader["rowguid"].ToString();
                    sql.Close();
                }
            }
            if (link.Length == 0)
            {
                if (!silent)
                    CustomMessageBox.Show($"Please contact {Defaults.ProductCompanyShortName} support to setup payment link!", "Not setup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
            if (invoiceID.Length == 0)
                return "";
            return link + (link.Contains("InvoiceID") ? "" : "?InvoiceID=") + invoiceID;
        }

        #endregion

        #region database

        public static int getNextTransactionNumber()
        {
            return getNextTransactionNumber(false, Stores.StoreID, Locals.TillNumber);
        }

        // The number the next sale (or quote) of this store and till takes, as the database
        // hands it out.
        public static int getNextTransactionNumber(bool isQuote, int storeID, int tillNumber)
        {
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(isQuote, "@IsQuote", SqlDbType.Bit);
                sql.AddParam(storeID, "@StoreID", SqlDbType.Int);
                sql.AddParam(tillNumber, "@TillNumber", SqlDbType.Int);
                sql.RunProc("db_GetNextTransactionNumber");
                int number = sql.sqlReader.Read() ? sql.sqlReader["NextTransactionNumber"].ConvertToInt() : 1;
                sql.Close();
                return number;
            }
        }

        // Sets the named attribute of a row (table and key) through the SetAttribute procedure.
        public static void saveAttribute(SQLCtrl sql, string table, string key, string name, string value)
        {
            sql.Parameters.Clear();
            sql.AddParam(table, "@table", SqlDbType.NVarChar);
            sql.AddParam(key, "@pkey", SqlDbType.NVarChar);
            sql.AddParam(name, "@name", SqlDbType.NVarChar);
            sql.AddParam(value, "@value", SqlDbType.NVarChar);
            sql.RunProc("SetAttribute");
        }

        public static bool isDatabaseAvailable(string ip, string user, string pass, string db)
        {
            if (string.IsNullOrWhiteSpace(ip))
                return false;
            try
            {
                using (SQLCtrl sql = new SQLCtrl(ip, user, pass, db))
                {
                    sql.ReaderQuery("select 1 as Available");
                    bool available = sql.sqlReader.Read();
                    sql.Close();
                    return available;
                }
            }
            catch (Exception ex)
            {
                addErrorLog("isDatabaseAvailable " + ip + ": " + ex.Message);
                return false;
            }
        }

        // A transaction is synced once it is here with its lines (or has none to bring); until
        // then the user is asked to wait.
        public static bool isTransactionSyncDone(string transactionGuid)
        {
            bool done;
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(new Guid(transactionGuid), "@Rowguid", SqlDbType.UniqueIdentifier);
                sql.ReaderQuery("select t.TotalItems, (select count(*) from TransactionDetails td with (nolock) where td.TransactionsRowguid = t.Rowguid) as Lines from Transactions t with (nolock) where t.Rowguid = @Rowguid");
                done = sql.sqlReader.Read() && (sql.sqlReader["TotalItems"].ConvertToDecimal() == 0 || sql.sqlReader["Lines"].ConvertToInt() > 0);
                sql.Close();
            }
            if (!done)
                CustomMessageBox.Show("This transaction has not been synchronized yet. Please try again in a moment.", Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return done;
        }

        // The lines of a transaction (by its Rowguid) in line order: LineNumber, Sku, Description,
        // Qty and Price.
        public static DataTable getTransactionLines(string transactionGuid)
        {
            DataTable lines = new DataTable();
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(new Guid(transactionGuid), "@Rowguid", SqlDbType.UniqueIdentifier);
                sql.ReaderQuery("select td.LineNumber, td.Sku, td.Description, td.Qty, td.Price from TransactionDetails td with (nolock) where td.TransactionsRowguid = @Rowguid order by td.LineNumber");
                lines.Load(sql.sqlReader);
            }
            return lines;
        }

        // Adds the user-defined attributes of a table to a report's criteria columns: label, SQL
        // expression (the attribute of the row under alias), type "C" and the query listing the
        // values in use. Rows are keyed by Sku (Skus), StoreID (Stores) or rowguid.
        public static void getQueryColumnList(string table, string alias, ArrayList columns)
        {
            string key = table == "Skus" ? "Sku" : table == "Stores" ? "StoreID" : "rowguid";
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(table, "@Table", SqlDbType.NVarChar);
                sql.ReaderQuery("select attributeTypeID, [Name] from attributeTypes with (nolock) where [Table]=@Table order by [Name]");
                while (sql.sqlReader.Read())
                {
                    string name = sql.sqlReader["Name"].ToString();
                    columns.Add(new string[] { name,
                        $"DBO.GetAttribute('{table}',{alias}.{key},'{name.Replace("'", "''")}')", "C",
                        $"select distinct attributeValue as QueryColumn from attributeValues with (nolock) where attributeTypeID={sql.sqlReader["attributeTypeID"].ConvertToInt()} order by attributeValue" });
                }
                sql.Close();
            }
        }

        // The factor that turns an item's price into its price with tax: 1 when the price already
        // includes tax, else 1 plus the store's rates (in percent) of the taxes the item pays.
        public static decimal getRatePriceIncludeTax(bool priceIncludeTax, bool taxable1, bool taxable2, bool taxable3)
        {
            if (priceIncludeTax || !(taxable1 || taxable2 || taxable3))
                return 1m;
            decimal percent = 0m;
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                sql.ReaderQuery("select TaxRate1, TaxRate2, TaxRate3 from Stores with (nolock) where StoreID=@StoreID");
                if (sql.sqlReader.Read())
                    percent = (taxable1 ? sql.sqlReader["TaxRate1"].ConvertToDecimal() : 0m) + (taxable2 ? sql.sqlReader["TaxRate2"].ConvertToDecimal() : 0m) + (taxable3 ? sql.sqlReader["TaxRate3"].ConvertToDecimal() : 0m);
                sql.Close();
            }
            return 1m + percent / 100m;
        }

        #endregion

        #region windows

        // Places a window at (x, y) from the main window's corner (from the screen's without one).
        public static void re_locate(Form form, int x, int y)
        {
            Form main = Defaults.MainForm;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = main == null || main.IsDisposed ? new Point(x, y) : new Point(main.Left + x, main.Top + y);
        }

        public static void SetForeground(Form form)
        {
            form.BringToFront();
            form.Activate();
        }

        private static Font largeMenuFont;

        // Classic context menus have no font of their own, so their items are drawn here in a
        // font half as large again as the system's menu font.
        public static void enlargeContextMenuFont(ContextMenu menu)
        {
            if (largeMenuFont == null)
                largeMenuFont = new Font(SystemFonts.MenuFont.FontFamily, SystemFonts.MenuFont.Size * 1.5f);
            foreach (MenuItem item in menu.MenuItems)
            {
                item.OwnerDraw = true;
                item.MeasureItem -= MeasureLargeMenuItem;
                item.MeasureItem += MeasureLargeMenuItem;
                item.DrawItem -= DrawLargeMenuItem;
                item.DrawItem += DrawLargeMenuItem;
            }
        }

        private static void MeasureLargeMenuItem(object sender, MeasureItemEventArgs e)
        {
            Size size = TextRenderer.MeasureText(((MenuItem)sender).Text, largeMenuFont);
            e.ItemWidth = size.Width + 16;
            e.ItemHeight = size.Height + 8;
        }

        private static void DrawLargeMenuItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : SystemColors.MenuText;
            TextRenderer.DrawText(e.Graphics, ((MenuItem)sender).Text, largeMenuFont, new Point(e.Bounds.X + 8, e.Bounds.Y + 4), color);
        }

        // Asks the question and takes it as confirmed only when the user types YES; the answer is
        // written to the action log under key.
        public static bool confirmByTyping(string msg, string key)
        {
            using (Form box = new Form())
            {
                box.Text = Defaults.ProductShortName;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.ClientSize = new Size(380, 170);
                TextBox answer = new TextBox { Location = new Point(12, 98), Width = 356 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(212, 132) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 132) };
                box.Controls.AddRange(new Control[] { new Label { Text = msg + "\n\nType YES to confirm.", Location = new Point(12, 12), Size = new Size(356, 80) }, answer, ok, cancel });
                box.AcceptButton = ok;
                box.CancelButton = cancel;
                bool confirmed = box.ShowDialog() == DialogResult.OK && answer.Text.Trim().Equals("YES", StringComparison.OrdinalIgnoreCase);
                addActionLog("confirmByTyping " + key + ": " + (confirmed ? "confirmed" : "not confirmed"));
                return confirmed;
            }
        }

        public static void openFileInNotePad(string path)
        {
            Process.Start("notepad.exe", "\"" + path + "\"");
        }

        #endregion
    }
}

/*
 * What the add-on (QuariRel) tests share: the SQL Server and web-service stand-ins, with the
 * add-on's service addresses pointed at the latter, and short ways to write the stand-ins' data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using QuariRel;
using ShoppingCarts;

namespace POS.Tests.AddOn
{
    public abstract class AddOnTest : IDisposable
    {
        protected readonly SqlServerFixture db;
        protected readonly WebServicesFixture web;
        private readonly List<string> dataFiles = new List<string>(), webFiles = new List<string>();

        protected AddOnTest(SqlServerFixture db, WebServicesFixture web)
        {
            this.db = db;
            this.web = web;
            db.ClearLog();
            Utils.GCIDAPIUrl = web.Url + "gcid/";
            Constants.BaseUrl = web.Url + "subscription/";
            Constants.LicenseApiUrl = web.Url + "license/";
            WCMethods.StoreUrl = web.Url;
        }

        // A data file of the SQL Server stand-in, answering no more once the test is over (the
        // collection's other tests share the stand-in).
        protected void Data(string file, string json)
        {
            dataFiles.Add(file);
            db.Data(file, json);
        }

        public void Dispose()
        {
            dataFiles.ForEach(file => db.Data(file, "{}"));
            webFiles.ForEach(file => File.Delete(Path.Combine(web.DataFolder, file)));
        }

        // A file of the web-service stand-in's data folder, there for the test only.
        protected void Web(string file, string json)
        {
            webFiles.Add(file);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(web.DataFolder, file)));
            File.WriteAllText(Path.Combine(web.DataFolder, file), json);
        }

        // The parameters of each call the SQL Server stand-in logged of a procedure (or of a query
        // starting with the text), in order.
        protected List<Dictionary<string, string>> Sent(string proc) =>
            Regex.Matches(Calls(), @"^(?:t\d+ )?(?:PROC " + Regex.Escape(proc) + "$|QUERY " + Regex.Escape(proc) + @"[^\n]*)((?:\n    .*)*)", RegexOptions.Multiline).Cast<Match>()
                .Select(m => m.Groups[1].Value.Split(new[] { "\n    " }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(new[] { " = " }, 2, StringSplitOptions.None))
                    .ToDictionary(p => p[0], p => p[1])).ToList();

        // The calls the SQL Server stand-in logged since the test began ("" for none).
        protected string Calls()
        {
            try { return db.Calls(); }
            catch (FileNotFoundException) { return ""; }
        }

        // A result set for the SQL Server stand-in: columns "A, B:int", rows "['x', 1]".
        internal static string Rows(string columns, params string[] rows) =>
            "{ \"results\": [ { \"columns\": [" + string.Join(",", columns.Split(',').Select(c => "\"" + c.Trim() + "\"")) + "], \"rows\": ["
            + string.Join(",", rows.Select(r => r.Replace('\'', '"'))) + "] } ] }";

        internal static string Query(string sql, string columns, params string[] rows) => "{ \"query\": \"" + sql + "\"," + Rows(columns, rows).Substring(1);

        // A customer row as db_GetCustomerByEmail, db_GetCustomerDetails and db_GetCustomerDetailsById
        // give it: every column they read, blank but for those given ("Email=ann@shop.test").
        protected static string Customer(params string[] values)
        {
            string[] columns = ("CustomerID StoreID CustomerTypeID Salutation FirstName LastName Company Address City ProvState PostalZip Country ShippingAddress ShippingCity "
                + "ShippingProvState ShippingPostalZip ShippingCountry Phone1 Phone1Ext Phone2 Phone2Ext CellPhone Fax Email MailingList SinceDate LastDate Points StoreCredit AR "
                + "ARLimit NumTransactions TotalCost TotalRevenue TotalProfit TotalReturnsValue Notes Tax1Exempt Tax1Number Tax2Exempt Tax2Number Tax3Exempt Tax3Number "
                + "UseCustomInterestRate CustomInterestRate Active SubCustomerOnly SysTimeStamp LastUpdateTime rowguid EmailList LastUpdatedByClerkId LastUpdatedByClerkStoreId "
                + "MemberID LastPaidToArDate FirstSaleClerkId FirstSaleClerkStoreId MemberSince FirstSaleStoreId GroupName SubGroupName SearchText LastUpdateTimeInfo "
                + "LastUpdateTimeTransaction CustomerWebID LastResetRevenue LastEmailARDate SMSList AutoEmailInvoice AutoSMSTextInvoice Notifier PassHolder SalesClerk "
                + "AutoPrintPackingSlip AutoPrintGiftReceipt EmailVerified LicenseExpiration ShippingCounty CustomerNameWithCompany Picture CustomerTypeName StdVarAll CardVarAll "
                + "PostSubIssues BagBoard SubEmails BulkEmails ContactMethod EmailType Suspended SubscriptionAddOns MainCvr").Split(' ');
            var given = values.Select(v => v.Split('=')).ToDictionary(v => v[0], v => v[1]);
            return Rows(string.Join(",", columns), "[" + string.Join(",", columns.Select(c => "'" + (given.TryGetValue(c, out string v) ? v : c == "StoreID" || c == "CustomerTypeID" ? "1" : "") + "'")) + "]");
        }
    }
}

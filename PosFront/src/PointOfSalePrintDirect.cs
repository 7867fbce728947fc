/*
 * Defines a customer record and the static state used when printing receipts directly for a sales
 * transaction. Every print field is static, so its value is shared across the whole process and
 * keeps its last assignment between transactions.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;
using System.IO.Ports;
using CrystalDecisions.Shared;

namespace PosFront
{
    public struct POSCustomer
    {
		public string CustomerType;
		public string Salutation;
        public string FirstName;
        public string LastName;
        public string Company;
		public string MemberID;
        public string CellPhone;
        public string Fax;
        public string Phone2;
        public string Phone1;
        public string Phone2Ext;
        public string Phone1Ext;
        public string Email;
		public bool   MailingList;
		public bool   EmailList;
		public bool   SMSList;
		public bool   AutoEmailInvoice;
		public bool   AutoSMSTextInvoice;
		public string Address;
        public string City;
        public string ProvState;
        public string Country;
        public string PostalZip;
		/// <summary>
		/// This is an array reference, so copies of the struct share the same array rather than
		/// duplicating it.
		/// </summary>
		public string[] Attributes;
	}

    public class PointOfSalePrintDirect
    {
        /// <summary>
        /// Stays null until a transaction is assigned, and the store ID defaults to zero.
        /// </summary>
        public static string TransactionGUID = null;
        public static int TransactionStoreID = 0;

        private static ReportClass Receipt_Report        = null;

        private static bool Include_Inventory_Info       = true;
        private static bool Include_Orders_Info          = true;

        public static bool addPaymentHeader              = false;
    }
}

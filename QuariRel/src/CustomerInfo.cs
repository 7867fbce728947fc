/*
 * Holds the current customer, order, subscription and licence-key values as process-wide static
 * state, together with a transaction-type enumeration and a helper that closes open forms by name.
 * Each value sits in a private static field that callers read through a get-only property and
 * change only through the matching Set method. Any screen can therefore write a value, and every
 * other screen sees it afterwards. Nothing is cleared or validated here: each value stays until
 * the next Set call overwrites it, and the last writer wins.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using CustomControls;
using System.Data;
using PosFront;

namespace QuariRel
{
    /// <summary>
    /// Abstract with only static members, so there is one copy of every value for the whole
    /// process, not one per customer.
    /// </summary>
    public abstract class CustomerInfo
    {
        #region GridPosition ActionTypes

        /// <summary>
        /// Every member has an explicit int value and the values are not contiguous. Casting an int
        /// from data therefore needs no lookup, but a number that is not listed gives an unnamed
        /// enum value rather than an error. Changing a value would change the meaning of any stored
        /// or compared number.
        /// </summary>
        public enum TransactionType : int
        {
            // SalesPayments
            Invoice = 1,
            Payment = 3,
            Void = 7,
            Interest = 8,

            Paid_In = 11,
            Paid_Out = 12,

            G_C_Issue = 101,
            G_C_Redeem = 102,
            G_C_Refill = 103,
            G_C_Cancel = 104,
            G_C_Promo_Issue = 105,
            G_C_Promo_Refill = 106,

            // Other Actions Specific
            Layaway = 201,
            Quotation = 202,
            Special_Order = 203,
            Park = 205,
            Gift_Registry = 206,
            Subscription = 210,
            Reservation = 211,
            Web_Order = 220,
            Work_Order = 221,
            Cancelled_Order = 254,
        }


        #endregion // GridPosition ActionTypes
        
        #region Setter and Getter

        #region Customer

        /// <summary>
        /// String fields start as null and stay null until their setter runs, so readers must
        /// handle null before the first customer is set.
        /// </summary>
        private static string theCustomerName;
        public static string CustomerName { get => theCustomerName; }

        private static string theCustomerAcctNo;
        public static string CustomerAcctNo { get => theCustomerAcctNo; }

        private static string theCustomerEmail;
        public static string CustomerEmail { get => theCustomerEmail; }

        private static string theVariantMgtSku;
        public static string VariantMgtSku { get => theVariantMgtSku; }

        private static string theVariantMgtId;
        public static string VariantMgtId { get => theVariantMgtId; }

        private static string theCallFrom;
        public static string CallFrom { get => theCallFrom; }

        /// <summary>
        /// The bool flags are false until set.
        /// </summary>
        private static bool theIsStdVar;
        public static bool IsStdVar { get => theIsStdVar; }

        private static bool theIsCardVar;
        public static bool IsCardVar { get => theIsCardVar; }

        private static bool thePostSubIssues;
        public static bool PostSubIssues { get => thePostSubIssues; }

        private static string theSeriesId;
        public static string SeriesId { get => theSeriesId; }


        /// <summary>
        /// The int IDs are 0 until set, and readers cannot tell that apart from an explicit zero.
        /// </summary>
        private static int theStoreID;
        public static int StoreID { get => theStoreID; }

        private static int theCustomerTypeID;
        public static int CustomerTypeID { get => theCustomerTypeID; }


        private static string theSalutation;
        public static string Salutation { get => theSalutation; }

        private static string theCompany;
        public static string Company { get => theCompany; }

        private static string theAddress;
        public static string Address { get => theAddress; }

        private static string theCity;
        public static string City { get => theCity; }

        private static string theProvState;
        public static string ProvState { get => theProvState; }

        private static string thePostalZip;
        public static string PostalZip { get => thePostalZip; }

        private static string theCountry;
        public static string Country { get => theCountry; }


        /// <summary>
        /// Shipping fields are kept apart from the address fields above; nothing here copies one
        /// set into the other.
        /// </summary>
        private static string theShippingAddress;
        public static string ShippingAddress { get => theShippingAddress; }

        private static string theShippingCity;
        public static string ShippingCity { get => theShippingCity; }

        private static string theShippingProvState;
        public static string ShippingProvState { get => theShippingProvState; }

        private static string theShippingPostalZip;
        public static string ShippingPostalZip { get => theShippingPostalZip; }

        private static string theShippingCountry;
        public static string ShippingCountry { get => theShippingCountry; }

        #endregion Customer

        #region Order
        private static string theOrderId;
        public static string OrderId { get => theOrderId; }

        #endregion

        #region Subs
        /// <summary>
        /// Held as one string; this class does no splitting or parsing of it.
        /// </summary>
        private static string theCustomerDelSubsIDs;
        public static string CustomerDelSubsIDs { get => theCustomerDelSubsIDs; }

        #endregion

        #region key
        private static string thelicenseKey;
        public static string licenseKey { get => thelicenseKey; }

        #endregion

        #region 

        /// <summary>
        /// Each setter stores its argument as given, including null or empty, with no checks and no
        /// locking; the getter returns that same reference until the next call.
        /// </summary>
        public static void SetCustomerName(string Value) { theCustomerName = Value; }

        public static void SetCustomerAcctNo(string Value) { theCustomerAcctNo = Value; }

        public static void SetCustomerEmail(string Value) { theCustomerEmail = Value; }

        public static void SetVariantMgtSku(string Value) { theVariantMgtSku = Value; }

        public static void SetVariantMgtId(string Value) { theVariantMgtId = Value; }

        public static void SetCallFrom(string Value) { theCallFrom = Value; }

        public static void SetIsStdVar(bool Value) { theIsStdVar = Value; }

        public static void SetIsCardVar(bool Value) { theIsCardVar = Value; }

        public static void SetPostSubIssues(bool Value) { thePostSubIssues = Value; }

        public static void SetSeriesId(string Value) { theSeriesId = Value; }


        public static void SetStoreID(int Value) { theStoreID = Value; }

        public static void SetCustomerTypeID(int Value) { theCustomerTypeID = Value; }


        public static void SetSalutation(string Value) { theSalutation = Value; }

        public static void SetCompany(string Value) { theCompany = Value; }

        public static void SetAddress(string Value) { theAddress = Value; }

        public static void SetCity(string Value) { theCity = Value; }

        public static void SetProvState(string Value) { theProvState = Value; }

        public static void SetPostalZip(string Value) { thePostalZip = Value; }

        public static void SetCountry(string Value) { theCountry = Value; }


        public static void SetShippingAddress(string Value) { theShippingAddress = Value; }

        public static void SetShippingCity(string Value) { theShippingCity = Value; }

        public static void SetShippingProvState(string Value) { theShippingProvState = Value; }

        public static void SetShippingPostalZip(string Value) { theShippingPostalZip = Value; }

        public static void SetShippingCountry(string Value) { theShippingCountry = Value; }

        /// <summary>
        /// Writes the field behind OrderId.
        /// </summary>
        public static void SetorderId(string Value) { theOrderId = Value; }

        public static void SetCustomerDelSubsIDs(string Value) { theCustomerDelSubsIDs = Value; }

        public static void SetlicenseKey(string Value) { thelicenseKey = Value; }



        // close form by form name
        public static void closeFormByName(string formName)
        {
            // Copies the open forms into an array first, because closing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
            // Every open form whose Name matches is closed, so duplicates all close. A form named
            // Main is never closed, even when formName is Main, and a name that matches nothing
            // does nothing.
            foreach (Form form in forms)
                if (form.Name != "Main" && form.Name == formName)
                    form.Close();
        }

        #endregion


        #endregion // Setter and Getter
    }
}

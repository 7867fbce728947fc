/*
 * Declares the state of a SKU merge form that derives directly from System.Windows.Forms.Form
 * rather than CustomControls.CustomForm like the other forms here. It keeps three sets of controls
 * side by side: public boxes and check boxes whose names end in _ExistValue or _ExistingValue,
 * public boxes named txtSkus_View_Details_Info_*, and private editable controls such as txtSku,
 * txtPrice1 and cboVendor. The public sets can be read and filled by any class holding the form,
 * while the editable set and its tax check boxes are reachable only from inside it. A few strings
 * and a list hold the identity and timestamp of the SKU being merged.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;

using CustomControls;
using CommonShare;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmMergeSku.
    /// </summary>
    public class frmMergeSku : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _skuorupc;

        /// <summary>
        /// Null until assigned, unlike the timestamp below.
        /// </summary>
        private string _MergingSkuExternalID;

        /// <summary>
        /// Starts as an empty string rather than null, so it can be compared or concatenated before
        /// any value is loaded.
        /// </summary>
        private string _MergingSkuLastUpdated = string.Empty;
         
        /// <summary>
        /// Non-generic ArrayList, so items come back as object and need a cast; null until created.
        /// </summary>
        private ArrayList _diffDataLanguages;

        private System.ComponentModel.IContainer components;
       
        #region generate the controls

        private CustomControls.CustomPanel customPanel2;
        private System.Windows.Forms.Label Base;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// Public, so code outside the form can fill these _ExistValue boxes directly; each is a
        /// plain InputBox, so even the price and quantity values shown here have no money or
        /// decimal input type.
        /// </summary>
        public CustomControls.InputBox txtSkus_ExistValue;        
        public CustomControls.InputBox txtDepartment_ExistValue;
        
        public CustomControls.InputBox txtSpiffs_ExistValue;
        public CustomControls.InputBox txtPoints_ExistValue;
     
        public CustomControls.InputBox txtPkgUnit_ExistValue;
        public CustomControls.InputBox txtPkgQty_ExistValue;
      
        /// <summary>
        /// Combines the View_Details_Info prefix with the _ExistValue suffix and is a separate
        /// control from txtSkus_View_Details_Info_SpecialPrice below.
        /// </summary>
        public CustomControls.InputBox txtSkus_View_Details_Info_SpecialPrice_ExistValue;
        public CustomControls.InputBox txtMinPrice_ExistValue;

        public CustomControls.InputBox txtPrice1_ExistValue;
        public CustomControls.InputBox txtCreated_ExistValue;
        public CustomControls.InputBox txtGroupName_ExistValue;

        public CustomControls.InputBox txtProductNumber_ExistValue;
        public CustomControls.InputBox txtDesc_ExistValue;
        public CustomControls.InputBox txtLastUpdated_ExistValue;

        public CustomControls.InputBox txtSession_ExistValue;
        public CustomControls.InputBox txtBrand_ExistValue;
        public CustomControls.InputBox txtVendor_ExistValue;

        /// <summary>
        /// These two use the suffix _ExistingValue, not _ExistValue, so a search for one spelling
        /// misses them.
        /// </summary>
        public System.Windows.Forms.CheckBox cbxManageStock_ExistingValue;
        public System.Windows.Forms.CheckBox cbxSkuActive_ExistingValue;
       
        #endregion

        /// <summary>
        /// From here most controls are private, so only the form's own code can change the editable
        /// values.
        /// </summary>
        private CustomControls.CustomComboBox cboSubDepartment;

        /// <summary>
        /// Money input, unlike the plain InputBox used for the matching public price fields.
        /// </summary>
        private CustomControls.InputBoxMoney txtPrice1;
        
        private CustomControls.InputBox txtSku;

        private CustomControls.InputBox txtDescription;
        private CustomControls.CustomComboBox cboClass;
        /// <summary>
        /// First of several price tax check boxes; with chkPriceIncTax1 to chkPriceIncTax4 and the
        /// LessTax boxes they are independent CheckBoxes, so any number can be checked at once.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPriceIncTax;
        private System.Windows.Forms.CheckBox cbxOpenSKU;
        private System.Windows.Forms.CheckBox chkQueryWeb;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.CheckBox cbxReceiveOrReturn;

        /// <summary>
        /// Public CustomPanel and the only panel in the _ExistingValue set.
        /// </summary>
        public CustomControls.CustomPanel grbSkuInfo_AlternateVendors_ExistingValue;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox grbPrice;
        /// <summary>
        /// Public txtSkus_View_Details_Info_* boxes follow, interleaved with their labels; like the
        /// _ExistValue set they are plain InputBoxes that other classes can read and write.
        /// </summary>
        public CustomControls.InputBox txtSkus_View_Details_Info_Description;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.CheckBox chkMinPriceLessTax;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.CheckBox chkPriceLessTax;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.CheckBox chkSpecialPriceLessTax;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox chkPriceIncTax1;
        private System.Windows.Forms.Label label49;
        private CustomControls.CustomComboBox cboVendor;
        private System.Windows.Forms.Label label40;
        private CustomControls.InputBox txtProductNumber;
        private System.Windows.Forms.Label label48;
        private CustomControls.InputBox txtGroupName;
        private System.Windows.Forms.Label label47;
        /// <summary>
        /// Second money box for the first price, alongside txtPrice1.
        /// </summary>
        private CustomControls.InputBoxMoney txtPrice1LessTax;
        private System.Windows.Forms.Label label41;
        private CustomControls.CustomComboBox cboSeason;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// Public, like cbxSkuActive below, while the other editable check boxes are private.
        /// </summary>
        public System.Windows.Forms.CheckBox cbxManageStock;
        private System.Windows.Forms.Label label45;

        public System.Windows.Forms.CheckBox cbxSkuActive;
        private System.Windows.Forms.Label label53;
        public CustomControls.InputBox txtSkus_View_Details_Info_DateUpdated;
        private System.Windows.Forms.Label label54;
        public CustomControls.InputBox txtSkus_View_Details_Info_Season;
        private System.Windows.Forms.Label label58;
        public CustomControls.InputBox txtSkus_View_Details_Info_Brand;
        private System.Windows.Forms.Label label57;
        public CustomControls.InputBox txtSkus_View_Details_Info_Vendor;
        private System.Windows.Forms.Label label28;
        public CustomControls.InputBox txtSkus_View_Details_Info_Class;
        private System.Windows.Forms.Label label27;
        public CustomControls.InputBox txtSkus_View_Details_Info_SPIFFs;
        private System.Windows.Forms.Label label22;
        public CustomControls.InputBox txtSkus_View_Details_Info_Points;
        private System.Windows.Forms.Label label20;
        public CustomControls.InputBox txtSkus_View_Details_Info_PkgUnit;
        private System.Windows.Forms.Label label19;
        public CustomControls.InputBox txtSkus_View_Details_Info_PkgQty;
        private System.Windows.Forms.Label label17;
        public CustomControls.InputBox txtSkus_View_Details_Info_SpecialPrice;
        private System.Windows.Forms.Label label16;
        public CustomControls.InputBox txtSkus_View_Details_Info_MinPrice;
        private System.Windows.Forms.Label label39;
        public CustomControls.InputBox txtSkus_View_Details_Info_Price1;
        /// <summary>
        /// The sku, created date, product number and group name boxes come after the labelled ones
        /// and have no label field declared next to them.
        /// </summary>
        public CustomControls.InputBox txtSkus_View_Details_Info_Sku;
        public CustomControls.InputBox txtSkus_View_Details_Info_DateCreated;
        public CustomControls.InputBox txtSkus_View_Details_Info_ProductNumber;
        public CustomControls.InputBox txtSkus_View_Details_Info_GroupName;
        private System.Windows.Forms.GroupBox groupBox1;
        public CustomControls.CustomPanel customPanel1;
        private CustomControls.CustomPanel panel7;
        private CustomControls.CustomPanel panel8;
        /// <summary>
        /// Public, unlike the other editable text boxes.
        /// </summary>
        public CustomControls.InputBox txtAltVProd;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        /// <summary>
        /// Money input for the minimum price.
        /// </summary>
        private CustomControls.InputBoxMoney txtMinPrice;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// Plain InputBox rather than a numeric input, although its name is a package quantity.
        /// </summary>
        private CustomControls.InputBox txtPkgQty;
        private System.Windows.Forms.Label label70;
        /// <summary>
        /// Two ExpandablePanel controls from CustomControls.
        /// </summary>
        private CustomControls.ExpandablePanel expandablePanel1;
        private CustomControls.ExpandablePanel expandablePanel2;
        /// <summary>
        /// Three more check boxes continuing the chkPriceIncTax series.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPriceIncTax2;
        private System.Windows.Forms.CheckBox chkPriceIncTax3;
        private System.Windows.Forms.CheckBox chkPriceIncTax4;
        /// <summary>
        /// A run of private flag check boxes; cbxManagerPropmpt keeps its spelling as written.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxAutoName;
        private System.Windows.Forms.CheckBox chkBookProfit;
        private System.Windows.Forms.CheckBox chkAutoSalesTax;
        private System.Windows.Forms.CheckBox cbxSkuXFer2Web;
        private System.Windows.Forms.CheckBox cbxArchived;
        private System.Windows.Forms.CheckBox cbxAvailability;
        private System.Windows.Forms.CheckBox cbxHotItem;
        private System.Windows.Forms.CheckBox chkPrintDescription;
        private System.Windows.Forms.CheckBox cbxWholeLine;
        private System.Windows.Forms.CheckBox cbxManagerPropmpt;
        private System.Windows.Forms.CheckBox cbxPrintExpDate;
        private System.Windows.Forms.CheckBox cbxPromotion;
        /// <summary>
        /// checkBox1 to checkBox10 carry no descriptive names, so their meaning lies only in how
        /// the form places and labels them.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox checkBox10;
        
    }
}

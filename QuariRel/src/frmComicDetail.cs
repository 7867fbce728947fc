/*
 * Shows one catalog item in a fixed popup layout. The caller creates the form, which builds all
 * labels with placeholder text, and then calls LoadItemDetails with an item key and a vendor name.
 * LoadItemDetails queries GCID_Data joined to Skus, matching on item_no or item_code depending on
 * the vendor, and copies each column of the result into its value label, with "-" or "$0" for
 * blank columns. It then loads the cover image either from the URL in the row or from an embedded
 * fallback image. A database failure is logged and closes the form. An image failure is logged and
 * reported, and the text already shown stays in place.
 */
#region "USING DIRECTIVES"
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Drawing2D;
using CustomControls;
using System.Drawing.Imaging;
#endregion
namespace QuariRel
{
    /// <summary>
    /// Designer-built popup whose labels are filled only by LoadItemDetails. The constructor just
    /// lays out the controls with placeholder text.
    /// </summary>
    public class frmComicDetail : CustomForm
    {
        /// <summary>
        /// Steel-blue header strip. It is docked to the top of the form and holds only the "Item
        /// Detail:" caption and its value label.
        /// </summary>
        private GroupBox grbTop;
        /// <summary>
        /// Header value beside "Item Detail:". It is filled from the same item_code column as
        /// lblItemCodeValue, so the two always show the same text after a load.
        /// </summary>
        private Label lblItemDetailValue;
        /// <summary>
        /// Fixed caption "Item Detail:" at the left of the header. LoadItemDetails never changes
        /// its text.
        /// </summary>
        private Label lblItemDetail;
        /// <summary>
        /// Fills the area below grbTop and holds only pnlCenter, which carries every item row and
        /// the picture.
        /// </summary>
        private GroupBox grbMiddle;
        /// <summary>
        /// White panel anchored on all four sides. It holds every caption, value label and the
        /// picture box, so they all move with it when the form is resized.
        /// </summary>
        private Panel pnlCenter;
        /// <summary>
        /// Gainsboro caption box for the left-column row whose value comes from item_code. It is
        /// paired with lblItemCodeValue.
        /// </summary>
        private Label lblItemCode;
        /// <summary>
        /// Holds the cover art, either downloaded from the row's image URL or decoded from the
        /// embedded fallback when that column is blank.
        /// </summary>
        private PictureBox pictureBox;
        /// <summary>
        /// Combined line built from the page count followed by the mature rating text, e.g. "32
        /// PGS.Rated T+".
        /// </summary>
        private Label lblPageRateValue;
        /// <summary>
        /// Its AutoSize is off and its size is fixed at 526 by 47. A long description therefore
        /// wraps inside that box instead of widening the panel, and any text past the box's height
        /// is cut off.
        /// </summary>
        private Label lblDesciption;
        /// <summary>
        /// Built by appending tagged writer, artist and cover artist names. It starts empty in the
        /// designer, so it shows nothing when all three columns are blank.
        /// </summary>
        private Label lblWriterArtistCoverArtist;
        /// <summary>
        /// Plain text line under the item name. It is filled from the publisher column, or "-" when
        /// that column is blank.
        /// </summary>
        private Label lblPublisher;
        /// <summary>
        /// Top line of the panel, set in a 12 pt font, larger than the other value labels. It is
        /// filled from the name column.
        /// </summary>
        private Label lblItemName;
        /// <summary>
        /// lblCasePack down to lblItemStatus are fixed captions in the middle column at x 288.
        /// Their value labels sit at x 472, and LoadItemDetails only writes to those value labels.
        /// </summary>
        private Label lblCasePack;
        private Label lblSeriesFrequency;
        private Label lblColor;
        private Label lblPages;
        private Label lblShipDate;
        private Label lblFOCIOCDate;
        private Label lblItemStatus;
        /// <summary>
        /// lblBrandCode down to lblUPC are fixed captions in the left column at x 16. Their value
        /// labels sit at x 202, level with each caption.
        /// </summary>
        private Label lblBrandCode;
        private Label lblGenCode;
        private Label lblCatCode;
        private Label lblPrePageNumber;
        /// <summary>
        /// This caption is 50 pixels tall, twice the usual row height, so its long text takes two
        /// lines. The rows below it start lower to leave room.
        /// </summary>
        private Label lblPrevCustPrice;
        /// <summary>
        /// Caption for the row that shows the price column with a "$" prefix.
        /// </summary>
        private Label lblPriceBefDisc;
        private Label lblDCDPOMin;
        private Label lblDiscountCode;
        private Label lblUPC;
        /// <summary>
        /// Despite its name, LoadItemDetails writes the adult_rating column into this label.
        /// </summary>
        private Label lblStock;
        /// <summary>
        /// Every value label starts as "-" from the designer, except the two price labels, which
        /// start as "$0". These are also the texts left in place when the query returns no row.
        /// </summary>
        private Label lblUPCValue;
        /// <summary>
        /// Sits at x 202 beside the "Stock #" caption, but LoadItemDetails fills it from the
        /// adult_rating column.
        /// </summary>
        private Label lblStockValue;
        /// <summary>
        /// Always receives the same text as lblItemDetailValue in the header.
        /// </summary>
        private Label lblItemCodeValue;
        private Label lblCasePackValue;
        private Label lblSeriesFrequencyValue;
        private Label lblColorValue;
        /// <summary>
        /// Shows the bare page count. lblPageRateValue shows the same count with " PGS." and the
        /// rating added.
        /// </summary>
        private Label lblPagesValue;
        /// <summary>
        /// Shows the ship_date column, converted to the current culture's short date format.
        /// </summary>
        private Label lblShipDateValue;
        /// <summary>
        /// Shows the foc_date column, converted to the current culture's short date format.
        /// </summary>
        private Label lblFOCIOCDateValue;
        private Label lblItemStatusValue;
        private Label lblBrandCodeValue;
        private Label lblGenCodeValue;
        private Label lblCatCodeValue;
        private Label lblPrePageNumberValue;
        /// <summary>
        /// Filled from the srp column. It shows "$" plus the column text, or "$0" when the column
        /// is blank.
        /// </summary>
        private Label lblPrevCustPriceValue;
        /// <summary>
        /// Filled from the price column. It shows "$" plus the column text, or "$0" when the column
        /// is blank.
        /// </summary>
        private Label lblPriceBefDiscValue;
        private Label lblDCDPOMinValue;
        /// <summary>
        /// Shows the discount_code column unchanged, or "-" when it is blank.
        /// </summary>
        private Label lblDiscCodeValue;
        /// <summary>
        /// Designer component container. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Until LoadItemDetails runs, every value label shows the
        /// designer's sample text.
        /// </summary>
        public frmComicDetail()
        {
            // Creates and places every control and sets the designer's placeholder texts. No data
            // is read until the caller runs LoadItemDetails.
            InitializeComponent();
        }

        #region "UI Events"
        /// <summary>
        /// Looks up the item and fills every value label from the matching row. ItemNumber is the
        /// key to match, and vendor picks the column. On a database or query exception the form is
        /// closed rather than left half filled, so callers should check the form before showing it.
        /// </summary>
        public void LoadItemDetails(string ItemNumber, string vendor)
        {
            // Everything below runs inside this try, so any exception from connecting, querying or
            // reading a column skips the remaining label updates and ends in the catch that closes
            // the form.
            try
            {
                // The connection is opened from the shared DBConnections settings and disposed
                // when the using block ends, even when an exception jumps to the outer catch.
                using (var dbCon = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false))
                {
                    // The item key is sent as an NVarChar parameter, so its text is never spliced
                    // into the SQL string.
                    dbCon.AddParam(ItemNumber, "@productNumber", System.Data.SqlDbType.NVarChar);
                    // The vendor chooses the match column. Diamond Comics, Penguin Random House
                    // and an empty vendor match item_no. Lunar Distribution matches item_code. Any
                    // other vendor string runs neither query.
                    if (vendor == "Diamond Comics" || vendor == "Penguin Random House" || vendor == "")
                    {
                        // SELECT * returns the columns of both GCID_Data and Skus in one reader
                        // row. The column names read below by name must appear in that result,
                        // otherwise the reader's indexer throws and the outer catch runs.
                        dbCon.ReaderQuery($@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_no = @ProductNumber; ");
                    }
                    else if (vendor == "Lunar Distribution")
                    {
                        // Same join as the other branch. Only the filter column changes, so the
                        // label-filling loop below works the same for both vendors.
                        dbCon.ReaderQuery($@"SELECT * FROM GCID_Data
                                        INNER JOIN Skus ON GCID_Data.gcid_sku = Skus.Sku  where item_code = @ProductNumber; ");
                    }
                    // Every returned row overwrites the same labels, so with duplicate matches the
                    // last row read wins. With no rows the loop body never runs and the labels
                    // keep the designer's "-" and "$0".
                    while (dbCon.sqlReader.Read())
                    {
                        // The same pattern repeats for most columns: ToString on the reader value,
                        // then "-" when the result is null, empty or whitespace. This way a blank
                        // column never shows as an empty gap.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["name"].ToString()))
                            lblItemName.Text = "-";
                        else
                            lblItemName.Text = dbCon.sqlReader["name"].ToString();
                        // The item code feeds both the header value and the Item Code row, so both
                        // fall back to "-" together.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["item_code"].ToString()))
                        {
                            // Both labels get "-" together, so the header and the Item Code row
                            // never disagree.
                            lblItemDetailValue.Text = "-";
                            lblItemCodeValue.Text = "-";
                        }
                        else
                        {
                            // The column is read twice, once for each label. Both reads return the
                            // same value from the current row.
                            lblItemDetailValue.Text = dbCon.sqlReader["item_code"].ToString();
                            lblItemCodeValue.Text = dbCon.sqlReader["item_code"].ToString();
                        }
                        // The publisher text is shown unchanged, with no trimming, when it is not
                        // blank.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["publisher"].ToString()))
                            lblPublisher.Text = "-";
                        else
                            lblPublisher.Text = dbCon.sqlReader["publisher"].ToString();
                        // The label is cleared before appending, so a second row or a second call
                        // does not keep names from the previous item. Names are joined with no
                        // separator, e.g. writer "Ann" and artist "Bo" give "(W) Ann(A) Bo".
                        lblWriterArtistCoverArtist.Text = String.Empty;
                        if (!String.IsNullOrWhiteSpace(dbCon.sqlReader["writer"].ToString()))
                            lblWriterArtistCoverArtist.Text += "(W) " + dbCon.sqlReader["writer"].ToString();
                        // The artist is appended straight after any writer text. With no writer,
                        // the line begins with "(A) ".
                        if (!String.IsNullOrWhiteSpace(dbCon.sqlReader["artist"].ToString()))
                            lblWriterArtistCoverArtist.Text += "(A) " + dbCon.sqlReader["artist"].ToString();
                        // The cover artist is always appended last, so the order stays writer,
                        // artist, cover artist whichever of the three are missing. For example,
                        // only a cover artist "Cy" gives "(CA) Cy".
                        if (!String.IsNullOrWhiteSpace(dbCon.sqlReader["cover_artist"].ToString()))
                            lblWriterArtistCoverArtist.Text += "(CA) " + dbCon.sqlReader["cover_artist"].ToString();
                        // The description label has a fixed size, so a long text wraps and is cut
                        // off at the bottom of its box rather than pushing other rows down.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["description"].ToString()))
                            lblDesciption.Text = "-";
                        else
                            lblDesciption.Text = dbCon.sqlReader["description"].ToString();
                        // The page count feeds two labels: the combined page/rating line, with a "
                        // PGS." suffix, and the plain Pages row. A blank count gives "- PGS." and
                        // "-".
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["page"].ToString()))
                        {
                            lblPageRateValue.Text = "- PGS.";
                            lblPagesValue.Text = "-";
                        }
                        else
                        {
                            lblPageRateValue.Text = dbCon.sqlReader["page"].ToString() + " PGS.";
                            lblPagesValue.Text = dbCon.sqlReader["page"].ToString();
                        }
                        // Appends to the text set just above, so this must run after the page
                        // step. "Rated " is added even for a blank rating, giving e.g. "32
                        // PGS.Rated ".
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["mature_rating"].ToString()))
                            lblPageRateValue.Text += "Rated " + dbCon.sqlReader["mature_rating"].ToString();
                        else
                            lblPageRateValue.Text += "Rated " + dbCon.sqlReader["mature_rating"].ToString();
                        // The rating text appears beside the "Stock #" caption, because this is
                        // the label placed in that row.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["adult_rating"].ToString()))
                            lblStockValue.Text = "-";
                        else
                            lblStockValue.Text = dbCon.sqlReader["adult_rating"].ToString();
                        // The UPC is shown exactly as stored, with no grouping or check digit
                        // handling.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["upc"].ToString()))
                            lblUPCValue.Text = "-";
                        else
                            lblUPCValue.Text = dbCon.sqlReader["upc"].ToString();
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["discount_code"].ToString()))
                            lblDiscCodeValue.Text = "-";
                        else
                            lblDiscCodeValue.Text = dbCon.sqlReader["discount_code"].ToString();
                        if (String.IsNullOrWhiteSpace(""))
                            lblDCDPOMinValue.Text = "-";
                        else
                            lblDCDPOMinValue.Text = "-";
                        // Prices are shown as "$" plus the column's text with no reformatting, so
                        // a stored 3.99 gives "$3.99". A blank price gives "$0".
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["price"].ToString()))
                            lblPriceBefDiscValue.Text = "$0";
                        else
                            lblPriceBefDiscValue.Text = "$" + dbCon.sqlReader["price"].ToString();
                        // The srp column fills the PREVIEWS consumer price row, using the same "$"
                        // prefix and "$0" fallback as the price above.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["srp"].ToString()))
                            lblPrevCustPriceValue.Text = "$0";
                        else
                            lblPrevCustPriceValue.Text = "$" + dbCon.sqlReader["srp"].ToString();
                        // The total_pages column fills the "PREVIEWS Page #" row. It is a separate
                        // column from page, which fills the Pages row.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["total_pages"].ToString()))
                            lblPrePageNumberValue.Text = "-";
                        else
                            lblPrePageNumberValue.Text = dbCon.sqlReader["total_pages"].ToString();
                        // The category, genre and brand columns fill the Category Code, Genre Code
                        // and Brand Code rows. Each falls back to "-" on its own.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["category"].ToString()))
                            lblCatCodeValue.Text = "-";
                        else
                            lblCatCodeValue.Text = dbCon.sqlReader["category"].ToString();
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["genre"].ToString()))
                            lblGenCodeValue.Text = "-";
                        else
                            lblGenCodeValue.Text = dbCon.sqlReader["genre"].ToString();
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["brand"].ToString()))
                            lblBrandCodeValue.Text = "-";
                        else
                            lblBrandCodeValue.Text = dbCon.sqlReader["brand"].ToString();
                        // The status text is shown unchanged in the Item Status row.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["status"].ToString()))
                            lblItemStatusValue.Text = "-";
                        else
                            lblItemStatusValue.Text = dbCon.sqlReader["status"].ToString();
                        // Non-blank dates are converted by HelperMethods.ConvertToDateTime and
                        // shown with ToShortDateString. The displayed format therefore follows the
                        // current culture's short date pattern.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["foc_date"].ToString()))
                            lblFOCIOCDateValue.Text = "-";
                        else
                            lblFOCIOCDateValue.Text = HelperMethods.ConvertToDateTime(dbCon.sqlReader["foc_date"]).ToShortDateString();
                        // This uses the same conversion as the FOC date. Because it sits outside
                        // the image try, an exception thrown by the conversion reaches the outer
                        // catch and closes the form.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["ship_date"].ToString()))
                            lblShipDateValue.Text = "-";
                        else
                            lblShipDateValue.Text = HelperMethods.ConvertToDateTime(dbCon.sqlReader["ship_date"]).ToShortDateString();
                        if (String.IsNullOrWhiteSpace(""))
                            lblColorValue.Text = "-";
                        else
                            lblColorValue.Text = "-";
                        if (String.IsNullOrWhiteSpace(""))
                            lblSeriesFrequencyValue.Text = "-";
                        else
                            lblSeriesFrequencyValue.Text = "-";
                        // The Case Pack row is filled from the cards_per_pack column.
                        if (String.IsNullOrWhiteSpace(dbCon.sqlReader["cards_per_pack"].ToString()))
                            lblCasePackValue.Text = "-";
                        else
                            lblCasePackValue.Text = dbCon.sqlReader["cards_per_pack"].ToString();
                        // The image step has its own try, so a failed image shows a message but
                        // keeps the text fields already filled and lets the row loop continue.
                        try
                        {
                            // A blank or whitespace image column chooses the embedded fallback.
                            // Any other text is treated as a URL.
                            if (String.IsNullOrWhiteSpace(dbCon.sqlReader["image"].ToString()))
                            {
                                // Used only when the row has no image URL.
                                string imgData = @"data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAMwAAADACAMAAAB/Pny7AAAAaVBMVEX///+pqammpqajo6MAAAD39/f7+/vx8fGurq6fn5/g4ODt7e3Z2dkxMTG0tLTExMSBgYEmJiZfX1+8vLwXFxfNzc3m5uaTk5PT09OJiYltbW0dHR10dHROTk5nZ2c9PT1ERERWVlYMDAxm9pn5AAAQcklEQVR4nN1di7aiOgyV13mWipUCIgL+/0dO0gLCEQUfKM5ed607RxG6mzRN0pJuNsvAFkHMHd0wDL0D/uHwOBD2Qg99N4gFNJjjutBwbRTAyXUdBpQs8u3W3gGxfS8ODVfRAFFomuM4YQf4o/kYKblGGHu+vUpCBIhw3dUVDSfknMVxGnhC+A2E8II0jhnnoaMoweUcCK2Njx+wUDdkj2shi1MPlOjWtaCIXhqzUJMSNPSQBf4n23ofdsMERgNngeffpNGH5XsB43JkST7rMAoi5pouRSIH9SM/lcZCCkjXeCyWauFsBGB/pbKwmRL5C5AQUwrq8ODdrXsIqYOWyXDD4BUzSywvdJGP5qTva9uDSBuTxJ4SyRAWM5Qh/AodEhiyM8O36UYQSjEbwadNtRU4SMXh3jvv6nFUW0ML3iDq2SAeR0scsrcbIAFGHuhw72PSEQxMqe68n4q6OZhHXVvm5lew0tCAgcreqmB9gKnWNSNMP6Brgks9WFKtrUBqMV9aOCSWSpAu7HzYqVTkeNGR43O0NvwDfpSNwtH4gh5ogJbT/ZDTEbho+5d6GEzS6EF9zGgS9PqMd7gX1/Cl4OMlbn0LsVTqBVRNYD+FH3bTRYi68O6HkgCdSvbxCMpm6Hy+11sjMarYJ6axv7BSVLX4jU+2kYvzcW9WgqAJNd6nEzb7wnC5QA6cd7HxOc7GX1CxFhY6g+8xajZHt++ruS0i2bxBNuhXGPz1+7wG/hY2tuyUd7TnNUj1eJGNhV2yjEfxYEPACBn8pYYQdGHWwAXZaC+ywfnl89P+OHCCMNjzv0cunwhe5sHm6As8++sA58rVcEFjBLPnkwGOh6HYihYbYPrGcO2pRIoP/WB8PzM/gAC9D5/oXwLj7VMR8nxALK2zx70RGPyv2I6lAKH740bAw5z4Eq15FZhdf3DY+KGuOSsyZBfYjqY/NmwIJmIWy7++Bg9jtUeGjQce2bLpxOdBYvAEHuhoFOV6Zv6/wADrgSGAV69UyRCe80BUIpVsyda8ikcUDUL+1yKHpWFhVmLepRA4aKub+ocIoImzZnQffOUVxMn3AdGAPmeygeucVfnKY/CdWT2OpmLVo18hnmNwCS5ZrnS67IPgoudUO0EwxspHv0JgTIoGMzrOZ1rzKpzJHBgIxl3x3N+H506IBgXz3bTyfJBwQjRC+xnBSNFod3IUuEAWrtqR6cMKIYK+rUa+9iOmTAEM2p1UGJq71U/+F/j3phEr1I30R4Y/gqSGfnNUYIptZVm/+xB30pRMX8VSzHxY2OIbX0GA+b2tuE8hhZBzvPth+D+Tx/0mRHjLBOCM+uHGvApMiI/mXYm73O6uxRCALzlmf39Qy+S6y6iehatYIn8UfFTPCEwyP2bLEClMNdd65uk/5cq0AJdGv/bz2UrXY6YQjmXQnJlptbUBhHAV59vOahdk7sPTrpcEcL/dT/llLayRzc9j0hqC+EK0dsPuvdEbhK7GrkyHJUTzv+5H8CshrN4FQysUO6572TBvXTDBZmR8hPrUkLG3eZ4pDiQxk+YZrKBRHkX0+McV52aN17KSRkn72S6KTq0q+9vo3E+cujmN4EY0UjeCh9EG5kS7mKb/sVwYT08MGTuj1V4JlLh7V5Kxkj0tEu5sy6gcPpPlO0mmqMqivYFZlYf2ISmtaNZ1ulflZZ2EXD9U1BSSTFmVCvkEGe8qbyEgAp1YWQMyRXmw+mSIvq/UOok40GIw5XZkymNL06VH2pIhenSqaStNUdOiEZOdUEVmP3eisCHWH6oFOmxTP8qi7KRUoyWT0rLNS4tDq4N/yETBeas+KiuWt2T8umLJuWkvAZlfmiPHH5CZnfG+cpDjyfEPZPbMKOseGSvLL0OFV7Qvmo6MuaE7eVEcHf1zSyY9b+2w3Kn2xnX+1yt8hIzz9w2F2/Fnj8yZ+7szu5CxS3pZjPOOud57fI+MS2U/bfexMBsyZBsZG3E6qx7VaPVXxZHMTC5Xbbe4bkx5mUAm3BhldSHjnevLXUgSHXvjsEfGO2+BpV1Q+FdDxo9q6EzQW/XLfPvX/gKZ2fn71Bguwdp8evkW1CzcWEXkdGSgwb0ecKO61789Mtaphsscmm2Clky4P8ovI8lsm7vXZOhuK3HMphJGYM4GmxYglnantglIMpuQFlZLhnfjGWEMlKVHZsPPoI1HMLkdmapEJSK7PVNklBdPWJYkSeZIMiU1FehU+Gu7w739XjhpzBoyG1q6F8mceg9yaXGDjEePflrAdNOSAf2UT0/KnSKjQl8rMfM9pVtJJncFuByA6UIOQKavVgGEONNkpCll2BBFJt0P1Wx3gwzMHbG75xcyW3qUF4kqEnjjvPEnPMbSU0Nm/pjZGMOl/nTGelkjmU0Nyt9Ys3MV9r7Os3EDALb3nB0i+0ImqupdDdiVZSK74XTphmNLZv7KqjOMkWNjeiG6JRPku0BXZHYXv2uTqgEwSsY70AiZNmQ4reoG0tfhVXRRk8PjZPhwc2BsTCczGjXDOSJxpf0hYb5r70LcqOiPwgEZolclXtiQAU3yAgVaMfQeom3X8ickA/NKnwzTp/djtpLZBLQ+UWlM/VO+bfo0LOjgpccBmY3g0ngqMkEVdSqumh5WUfd+TieZ+UE8M/qzJmH69C7OjoyVRJUiA45IdOSe76duEQ1csz9kGigyiZx4FeLzDj6xXAgU8D4iDYtckYkypjBdcgD0qrc10GLTDgDc32yMRFrRxv6Q+LAvT8djvafuMD6DeAY/YOWAjAlNt2vzMg0QStGM2rww8T6HOo8ybLx9zNsYILqaUf8CXIDe6sUsMla4baRn8SRru8Ln24KWJ/fvm4JpJkOKINn2PhRb3d8E7rbHO8yUuL1wW5RlfXRUARorTFpkkxsyr8lMp5lJV8GEWL1iJpbt+9flZogKd8kw6sW/hh91fxEb72P3HtFi0hAET5BZLYZkbP7rZHqe5n8lmf+OzA+uALR4wjSvF0MyszyA9WLoAczyzdaLoW82KwRYL65CgN9caVIIh2Qg0pyRprIDVd/ACvoV/CxPbR4iIrgENM2/+x8pDK7yUoxp0q7KFHzZuzEB76bF3XZpw0gzcKZzABBDmSoj7x+7RQBAdlaOMadnsxuGlSkdzMw8/PGsWHk2Oz/zdM73ANPcqVkObtwLyQLzbLa42zBjmJ+dk53ZxOCUq2wdj+ouyLBPuYoMElpdEvY7KvN7SS+EbB4cVVE3PI9lnW2320NdmlJP/EFIFkTV7qSwu9uwP9mZOXkzy42Ou1zqSHC6xPu8yG31WbEtT1NkvEN1rLqmqTgTPy1pS6YnmaiYtfz9N282J6Mp6iLOcjm0iJtvW+5ZpNJGYZQFxb799BYZFm3Tndk++tiknKBHTGuETDVr99vfjCaZkWtmmLivKvXvol1bCZpVDkyrbw5Rq6w3yNjJ2dlsu5xORyYtTHuETDGLDOaaB0+ZXgWAqFzb2DuVuPePrXI7pcowp1UdgA1oV8lukPGqIt2wiv4l41RyiD9H5qrtWBXp/k9EhOnLrNFylxbyqXa2l3li4pwxVKdlfJcMP2Pao4jYgIzNm7TAc2SuKkhNr5w55wyeE1cycb+J67McY3ERSfUUJ4o2attwvUHGPsilmoQeGjJlcdrtdnV1UL7V1ZipdxL13bZdrZxNrmmSopIWuIiUfh3V2oqzV9mJVKX3PJWTuUXGM2WmXUSV35Ap5SyyL9UouiLTTjTHOy27XtO0bu4PbJCaJ9kAg8qFwE0otVwc93LSsLJcTbq0WbAdJ5PkqtFFqbq6Mc0k3eXlKJk5ahZc75Ln+n1XE55L0K8QtFImQK5DxlEt/xK05hZ8a+mNoR4lY9EilFeF0a65adPldp3rI2RmjRl+vU9uYocGOVdVXQDqslGJjO5wG4Dya3he1fh1XZd1fJMMu1xVsAGZzVau/D4lmZEXAyf2zjhRdVCexYHu5HVpGfmiaNb4d+Wu+bqm7k0yp7Jurmq+vpDJynKEzBzJjO2dwV1NdwZNXWbCU6CVkio0Oz2rpXNcqW2+5nv50RgZ+1zw5iq2P4kBmaNc23hGMsHIrqb7+808WnZMt5EyvzottkoMnUuD7akk1wuZy03cqHPKrEouU3VkwMInikxP/ef5ZqPj4+5OwKyxYfIZZ+WwW3lVNkvnUdXtB7ASmVNvydATFtDHGvpiU5XddAHOHS4+HcsTxxL7SU1L5c5EWXO946NkjMtftzC6E/DeHk2/Mi+7F6wqV4065Lla+WdmTx9iEzfRFHsVz+wve5PYvrc+Fpi4WeYUUczz0/35KL/yj91eJpiLA5N2f90cAeN7NO/tnvWM5KKWhCXKrwsSV/VJmPRcIV9P4MmaK/WFuS0Sj7m9+M/WE3hYqL4zeLMNzeLd9a7YiMsf7k3JjO+e/a/2Nct9Wz+3F9i/sU+OuD+4Sxu0bPRdAPmWxg+9pIW4+ZYGvvf4vfqSzwFzF+PhvqX/4ptN+g0nDOLPddfO+AuL3472xf33a9cHfHv5VoPxPc211gEaA4nvvKeJ1cN+6bUTcGXuVGC7+37t+nD/7WWSGistBDYGCMHuvr0sfum182Di7WUst/XNYsaPwHKmypb9THGTOeVN0Nn5hbIzqvDMlCuJovkJnyadrjsjox39B0RD9DmxpHB+4n1tLPYzw/Xia6s4OwasQjsnyLe1q5e41gc82WnWFAJzzQ9UnptbtwxriK7aqZH1V2deK4x1ZwNwMpxffJnNseHfA86F8w2uHerrrnD60DD4n2rPynJaI/noVcDT7xbPGgEWq9VXqWi2/niRX+FMbnP4DrAA/cMpJKwctMJVAf5UDSZZfX51wUD6XPV5dYjOyoyA9/QxNHLYrCrDKZ4aMAqe/tz5CEsBz5B4fsLAswbXwwaPjHzlDAkcb2vxa3AMv2SRCFsNG8nlNV8ej51cxaINljV/+ThKPIHK+H7VUzy37cXzp+Rt5KFcX2ajzqB7QyPw4Cf9u2sDNp7i+56DsBSbL1po/31cVBXnL8bReHbUG6uVWimep/mdsrQkxfM033kuKZHnDr/zvNG5sGJ5uvJ7+9Ez9GXPhB4HujD6+313HIUfL06HJ0ctYnvkgd2ffWkQD1ta6DByzPFoxufSHLaOJ3gvlvHyMPn+VstyG9KC6uGCeu0zDZ0bsbiRJgIzFyO1Bt/6kBS9JC1e2Kz5sey0xWc2wXT5nAWHji17TGcfyD9YQYjazJc6YJsEeGqMEQafmaJtVALdmS4I8ww8jm6lFn/MaBIf55wl6EgqMLdM1wF7J4SD59Jr7zWdHh7JqBnPpsZeebKO/o2hv8vkkBQnSRj434k18AUioOOy15WC+MyVov5izfhAqrjuOqn/gu2x/CB0dTkIv7tk77FQly4bD4T9hICILcAUoznRQ/b9NL2fMuACUYfGY088JCBLeDFvfszSdeSBLWiS7FwDejeeJyGUSAxSNZRYY+/rqbkLbA9cEGmMDC3kLE6924PI8r00ZjzUlDkE18hbRQK4B6n8Bo5jaKSuOSFwAlKBh6UwAfA/LwASwCJ0HF0S0V3jyaH2AViWiEPDRdXBpqKlhf86yD+15ku4LIzFZNHvL4PYXoxjQVetvgJ8AWMr9hYQyD/hp/R81WtL2AAAAABJRU5ErkJggg==";
                                // The header up to and including the first comma
                                // ("data:image/png;base64,") is dropped before decoding. If the
                                // string had no comma, IndexOf would return -1, the start index
                                // would be 0, and the whole string would be decoded.
                                byte[] bytes = Convert.FromBase64String(imgData.Substring(imgData.IndexOf(',') + 1));
                                // The stream wraps the whole decoded array, from offset 0 to
                                // bytes.Length. Both usings dispose it and the decoded image once
                                // the copy below is made.
                                using (MemoryStream mesmImage = new MemoryStream(bytes, 0, bytes.Length))
                                using (System.Drawing.Image img = System.Drawing.Image.FromStream(mesmImage, true))
                                {
                                    // Image.FromStream needs its stream open for as long as the
                                    // image is used. Copying it into a new Bitmap lets the picture
                                    // box keep a valid image after both usings dispose the stream
                                    // and the original.
                                    pictureBox.Image = new Bitmap(img);
                                }
                            }
                            else
                            {
                                // The image column is taken as a URL and fetched with a blocking
                                // request. The form's thread waits until the response stream has
                                // been read into the picture box.
                                string imgUrl = dbCon.sqlReader["image"].ToString();
                                // WebRequest.Create throws for a malformed URL or an unsupported
                                // scheme. That exception is caught by the image catch below, not
                                // the outer one.
                                System.Net.WebRequest request = System.Net.WebRequest.Create(imgUrl);
                                // GetResponse blocks until the server answers. For an HTTP error
                                // status it throws a WebException, which the image catch reports.
                                using (System.Net.WebResponse response = request.GetResponse())
                                {
                                    // The response stream and response are disposed in reverse
                                    // order when the nested usings end.
                                    using (Stream sm = response.GetResponseStream())
                                    {
                                        // As with the fallback image, the decoded picture is
                                        // copied into a new Bitmap so it outlives the network
                                        // stream that is closed just after.
                                        using (Image img = Image.FromStream(sm))
                                            pictureBox.Image = new Bitmap(img);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Image errors are both logged and shown to the user, but unlike the
                            // outer catch they do not close the form.
                            HelperMethods.addActionLog("frmComicDetail LoadItemDetails Image error " + ex.Message);
                            // This catch is inside the row loop, so each row whose image fails
                            // shows its own message.
                            CustomMessageBox.Show(ex.Message);
                        }
                    }
                    // Closes the reader's connection once all rows are read. The surrounding using
                    // then disposes the SQLCtrl.
                    dbCon.Close();
                }
            }
            catch (Exception ex)
            {
                // Reached on connection, query or column errors, such as a missing column name in
                // the reader. The message is logged, passed to Utils.AddAPILog with the current time and
                // method name, and the form is closed.
                HelperMethods.addActionLog("frmComicDetail LoadItemDetails error " + ex.Message);
                // The same message is written to two logs. The false argument is passed unchanged
                // to Utils.AddAPILog.
                Utils.AddAPILog(DateTime.Now, false, ex.Message, "LoadItemDetails");
                // Close runs inside LoadItemDetails, so the caller gets control back with the form
                // already closed and has to check that before showing it.
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// Standard designer dispose: the component container is released only on an explicit
        /// dispose, then the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so this check finds null. The
            // branch only matters if the designer adds container-owned components.
            if (disposing && components != null)
                components.Dispose();
            // Always called, whether the form is disposed explicitly or not, so the base form can
            // release its controls and window handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. grbTop is added to the form last, so it docks to the top before
        /// grbMiddle fills the rest. pnlCenter is anchored on all sides and stretches with the
        /// form. The row captions sit in two columns on the left and middle, with their value
        /// labels just to the right, and the picture box sits top right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComicDetail));
            this.grbTop = new GroupBox();
            this.lblItemDetailValue = new Label();
            this.lblItemDetail = new Label();
            this.grbMiddle = new GroupBox();
            this.pnlCenter = new Panel();
            this.lblCasePackValue = new Label();
            this.lblSeriesFrequencyValue = new Label();
            this.lblColorValue = new Label();
            this.lblPagesValue = new Label();
            this.lblShipDateValue = new Label();
            this.lblFOCIOCDateValue = new Label();
            this.lblItemStatusValue = new Label();
            this.lblBrandCodeValue = new Label();
            this.lblGenCodeValue = new Label();
            this.lblCatCodeValue = new Label();
            this.lblPrePageNumberValue = new Label();
            this.lblPrevCustPriceValue = new Label();
            this.lblPriceBefDiscValue = new Label();
            this.lblDCDPOMinValue = new Label();
            this.lblDiscCodeValue = new Label();
            this.lblUPCValue = new Label();
            this.lblStockValue = new Label();
            this.lblItemCodeValue = new Label();
            this.lblCasePack = new Label();
            this.lblSeriesFrequency = new Label();
            this.lblColor = new Label();
            this.lblPages = new Label();
            this.lblShipDate = new Label();
            this.lblFOCIOCDate = new Label();
            this.lblItemStatus = new Label();
            this.lblBrandCode = new Label();
            this.lblGenCode = new Label();
            this.lblCatCode = new Label();
            this.lblPrePageNumber = new Label();
            this.lblPrevCustPrice = new Label();
            this.lblPriceBefDisc = new Label();
            this.lblDCDPOMin = new Label();
            this.lblDiscountCode = new Label();
            this.lblUPC = new Label();
            this.lblStock = new Label();
            this.lblItemCode = new Label();
            this.pictureBox = new PictureBox();
            this.lblPageRateValue = new Label();
            this.lblDesciption = new Label();
            this.lblWriterArtistCoverArtist = new Label();
            this.lblPublisher = new Label();
            this.lblItemName = new Label();
            this.grbTop.SuspendLayout();
            this.grbMiddle.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // grbTop
            // 
            this.grbTop.BackColor = Color.SteelBlue;
            this.grbTop.Controls.Add(this.lblItemDetailValue);
            this.grbTop.Controls.Add(this.lblItemDetail);
            this.grbTop.Dock = DockStyle.Top;
            this.grbTop.Location = new Point(0, 0);
            this.grbTop.Name = "grbTop";
            this.grbTop.Size = new Size(800, 57);
            this.grbTop.TabIndex = 0;
            this.grbTop.TabStop = false;
            // 
            // lblItemDetailValue
            // 
            this.lblItemDetailValue.AutoSize = true;
            this.lblItemDetailValue.Font = new Font("Arial Black", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemDetailValue.ForeColor = SystemColors.ButtonHighlight;
            this.lblItemDetailValue.Location = new Point(144, 16);
            this.lblItemDetailValue.Name = "lblItemDetailValue";
            this.lblItemDetailValue.Size = new Size(134, 27);
            this.lblItemDetailValue.TabIndex = 1;
            this.lblItemDetailValue.Text = "-";
            // 
            // lblItemDetail
            // 
            this.lblItemDetail.AutoSize = true;
            this.lblItemDetail.Font = new Font("Arial Black", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemDetail.ForeColor = SystemColors.ButtonHighlight;
            this.lblItemDetail.Location = new Point(6, 16);
            this.lblItemDetail.Name = "lblItemDetail";
            this.lblItemDetail.Size = new Size(132, 27);
            this.lblItemDetail.TabIndex = 0;
            this.lblItemDetail.Text = "Item Detail:";
            // 
            // grbMiddle
            // 
            this.grbMiddle.Controls.Add(this.pnlCenter);
            this.grbMiddle.Dock = DockStyle.Fill;
            this.grbMiddle.Location = new Point(0, 57);
            this.grbMiddle.Name = "grbMiddle";
            this.grbMiddle.Size = new Size(800, 547);
            this.grbMiddle.TabIndex = 1;
            this.grbMiddle.TabStop = false;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.White;
            this.pnlCenter.Controls.Add(this.lblCasePackValue);
            this.pnlCenter.Controls.Add(this.lblSeriesFrequencyValue);
            this.pnlCenter.Controls.Add(this.lblColorValue);
            this.pnlCenter.Controls.Add(this.lblPagesValue);
            this.pnlCenter.Controls.Add(this.lblShipDateValue);
            this.pnlCenter.Controls.Add(this.lblFOCIOCDateValue);
            this.pnlCenter.Controls.Add(this.lblItemStatusValue);
            this.pnlCenter.Controls.Add(this.lblBrandCodeValue);
            this.pnlCenter.Controls.Add(this.lblGenCodeValue);
            this.pnlCenter.Controls.Add(this.lblCatCodeValue);
            this.pnlCenter.Controls.Add(this.lblPrePageNumberValue);
            this.pnlCenter.Controls.Add(this.lblPrevCustPriceValue);
            this.pnlCenter.Controls.Add(this.lblPriceBefDiscValue);
            this.pnlCenter.Controls.Add(this.lblDCDPOMinValue);
            this.pnlCenter.Controls.Add(this.lblDiscCodeValue);
            this.pnlCenter.Controls.Add(this.lblUPCValue);
            this.pnlCenter.Controls.Add(this.lblStockValue);
            this.pnlCenter.Controls.Add(this.lblItemCodeValue);
            this.pnlCenter.Controls.Add(this.lblCasePack);
            this.pnlCenter.Controls.Add(this.lblSeriesFrequency);
            this.pnlCenter.Controls.Add(this.lblColor);
            this.pnlCenter.Controls.Add(this.lblPages);
            this.pnlCenter.Controls.Add(this.lblShipDate);
            this.pnlCenter.Controls.Add(this.lblFOCIOCDate);
            this.pnlCenter.Controls.Add(this.lblItemStatus);
            this.pnlCenter.Controls.Add(this.lblBrandCode);
            this.pnlCenter.Controls.Add(this.lblGenCode);
            this.pnlCenter.Controls.Add(this.lblCatCode);
            this.pnlCenter.Controls.Add(this.lblPrePageNumber);
            this.pnlCenter.Controls.Add(this.lblPrevCustPrice);
            this.pnlCenter.Controls.Add(this.lblPriceBefDisc);
            this.pnlCenter.Controls.Add(this.lblDCDPOMin);
            this.pnlCenter.Controls.Add(this.lblDiscountCode);
            this.pnlCenter.Controls.Add(this.lblUPC);
            this.pnlCenter.Controls.Add(this.lblStock);
            this.pnlCenter.Controls.Add(this.lblItemCode);
            this.pnlCenter.Controls.Add(this.pictureBox);
            this.pnlCenter.Controls.Add(this.lblPageRateValue);
            this.pnlCenter.Controls.Add(this.lblDesciption);
            this.pnlCenter.Controls.Add(this.lblWriterArtistCoverArtist);
            this.pnlCenter.Controls.Add(this.lblPublisher);
            this.pnlCenter.Controls.Add(this.lblItemName);
            this.pnlCenter.Location = new Point(41, 34);
            this.pnlCenter.Margin = new Padding(10);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(719, 486);
            this.pnlCenter.TabIndex = 0;
            // 
            // lblCasePackValue
            // 
            this.lblCasePackValue.AutoSize = true;
            this.lblCasePackValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCasePackValue.Location = new Point(472, 437);
            this.lblCasePackValue.Name = "lblCasePackValue";
            this.lblCasePackValue.Size = new Size(14, 15);
            this.lblCasePackValue.TabIndex = 42;
            this.lblCasePackValue.Text = "-";
            // 
            // lblSeriesFrequencyValue
            // 
            this.lblSeriesFrequencyValue.AutoSize = true;
            this.lblSeriesFrequencyValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSeriesFrequencyValue.Location = new Point(472, 411);
            this.lblSeriesFrequencyValue.Name = "lblSeriesFrequencyValue";
            this.lblSeriesFrequencyValue.Size = new Size(17, 15);
            this.lblSeriesFrequencyValue.TabIndex = 41;
            this.lblSeriesFrequencyValue.Text = "-";
            // 
            // lblColorValue
            // 
            this.lblColorValue.AutoSize = true;
            this.lblColorValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblColorValue.Location = new Point(472, 385);
            this.lblColorValue.Name = "lblColorValue";
            this.lblColorValue.Size = new Size(21, 15);
            this.lblColorValue.TabIndex = 40;
            this.lblColorValue.Text = "-";
            // 
            // lblPagesValue
            // 
            this.lblPagesValue.AutoSize = true;
            this.lblPagesValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPagesValue.Location = new Point(472, 359);
            this.lblPagesValue.Name = "lblPagesValue";
            this.lblPagesValue.Size = new Size(21, 15);
            this.lblPagesValue.TabIndex = 39;
            this.lblPagesValue.Text = "-";
            // 
            // lblShipDateValue
            // 
            this.lblShipDateValue.AutoSize = true;
            this.lblShipDateValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblShipDateValue.Location = new Point(472, 333);
            this.lblShipDateValue.Name = "lblShipDateValue";
            this.lblShipDateValue.Size = new Size(62, 15);
            this.lblShipDateValue.TabIndex = 38;
            this.lblShipDateValue.Text = "-";
            // 
            // lblFOCIOCDateValue
            // 
            this.lblFOCIOCDateValue.AutoSize = true;
            this.lblFOCIOCDateValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFOCIOCDateValue.Location = new Point(472, 307);
            this.lblFOCIOCDateValue.Name = "lblFOCIOCDateValue";
            this.lblFOCIOCDateValue.Size = new Size(62, 15);
            this.lblFOCIOCDateValue.TabIndex = 37;
            this.lblFOCIOCDateValue.Text = "-";
            // 
            // lblItemStatusValue
            // 
            this.lblItemStatusValue.AutoSize = true;
            this.lblItemStatusValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemStatusValue.Location = new Point(472, 279);
            this.lblItemStatusValue.Name = "lblItemStatusValue";
            this.lblItemStatusValue.Size = new Size(92, 15);
            this.lblItemStatusValue.TabIndex = 36;
            this.lblItemStatusValue.Text = "-";
            // 
            // lblBrandCodeValue
            // 
            this.lblBrandCodeValue.AutoSize = true;
            this.lblBrandCodeValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBrandCodeValue.Location = new Point(202, 459);
            this.lblBrandCodeValue.Name = "lblBrandCodeValue";
            this.lblBrandCodeValue.Size = new Size(25, 15);
            this.lblBrandCodeValue.TabIndex = 35;
            this.lblBrandCodeValue.Text = "-";
            // 
            // lblGenCodeValue
            // 
            this.lblGenCodeValue.AutoSize = true;
            this.lblGenCodeValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGenCodeValue.Location = new Point(202, 433);
            this.lblGenCodeValue.Name = "lblGenCodeValue";
            this.lblGenCodeValue.Size = new Size(23, 15);
            this.lblGenCodeValue.TabIndex = 34;
            this.lblGenCodeValue.Text = "-";
            // 
            // lblCatCodeValue
            // 
            this.lblCatCodeValue.AutoSize = true;
            this.lblCatCodeValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCatCodeValue.Location = new Point(202, 408);
            this.lblCatCodeValue.Name = "lblCatCodeValue";
            this.lblCatCodeValue.Size = new Size(14, 15);
            this.lblCatCodeValue.TabIndex = 33;
            this.lblCatCodeValue.Text = "-";
            // 
            // lblPrePageNumberValue
            // 
            this.lblPrePageNumberValue.AutoSize = true;
            this.lblPrePageNumberValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPrePageNumberValue.Location = new Point(202, 382);
            this.lblPrePageNumberValue.Name = "lblPrePageNumberValue";
            this.lblPrePageNumberValue.Size = new Size(21, 15);
            this.lblPrePageNumberValue.TabIndex = 32;
            this.lblPrePageNumberValue.Text = "-";
            // 
            // lblPrevCustPriceValue
            // 
            this.lblPrevCustPriceValue.AutoSize = true;
            this.lblPrevCustPriceValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPrevCustPriceValue.Location = new Point(202, 338);
            this.lblPrevCustPriceValue.Name = "lblPrevCustPriceValue";
            this.lblPrevCustPriceValue.Size = new Size(38, 15);
            this.lblPrevCustPriceValue.TabIndex = 31;
            this.lblPrevCustPriceValue.Text = "$0";
            // 
            // lblPriceBefDiscValue
            // 
            this.lblPriceBefDiscValue.AutoSize = true;
            this.lblPriceBefDiscValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPriceBefDiscValue.Location = new Point(202, 305);
            this.lblPriceBefDiscValue.Name = "lblPriceBefDiscValue";
            this.lblPriceBefDiscValue.Size = new Size(38, 15);
            this.lblPriceBefDiscValue.TabIndex = 30;
            this.lblPriceBefDiscValue.Text = "$0";
            // 
            // lblDCDPOMinValue
            // 
            this.lblDCDPOMinValue.AutoSize = true;
            this.lblDCDPOMinValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDCDPOMinValue.Location = new Point(202, 279);
            this.lblDCDPOMinValue.Name = "lblDCDPOMinValue";
            this.lblDCDPOMinValue.Size = new Size(14, 15);
            this.lblDCDPOMinValue.TabIndex = 29;
            this.lblDCDPOMinValue.Text = "-";
            // 
            // lblDiscCodeValue
            // 
            this.lblDiscCodeValue.AutoSize = true;
            this.lblDiscCodeValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDiscCodeValue.Location = new Point(202, 253);
            this.lblDiscCodeValue.Name = "lblDiscCodeValue";
            this.lblDiscCodeValue.Size = new Size(15, 15);
            this.lblDiscCodeValue.TabIndex = 28;
            this.lblDiscCodeValue.Text = "-";
            // 
            // lblUPCValue
            // 
            this.lblUPCValue.AutoSize = true;
            this.lblUPCValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblUPCValue.Location = new Point(202, 227);
            this.lblUPCValue.Name = "lblUPCValue";
            this.lblUPCValue.Size = new Size(125, 15);
            this.lblUPCValue.TabIndex = 27;
            this.lblUPCValue.Text = "-";
            // 
            // lblStockValue
            // 
            this.lblStockValue.AutoSize = true;
            this.lblStockValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblStockValue.Location = new Point(202, 201);
            this.lblStockValue.Name = "lblStockValue";
            this.lblStockValue.Size = new Size(71, 15);
            this.lblStockValue.TabIndex = 26;
            this.lblStockValue.Text = "-";
            // 
            // lblItemCodeValue
            // 
            this.lblItemCodeValue.AutoSize = true;
            this.lblItemCodeValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemCodeValue.Location = new Point(202, 176);
            this.lblItemCodeValue.Name = "lblItemCodeValue";
            this.lblItemCodeValue.Size = new Size(73, 15);
            this.lblItemCodeValue.TabIndex = 25;
            this.lblItemCodeValue.Text = "-";
            // 
            // lblCasePack
            // 
            this.lblCasePack.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCasePack.BackColor = Color.Gainsboro;
            this.lblCasePack.BorderStyle = BorderStyle.Fixed3D;
            this.lblCasePack.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCasePack.ForeColor = Color.SteelBlue;
            this.lblCasePack.Location = new Point(288, 432);
            this.lblCasePack.Name = "lblCasePack";
            this.lblCasePack.Size = new Size(178, 25);
            this.lblCasePack.TabIndex = 24;
            this.lblCasePack.Text = "Case Pack";
            this.lblCasePack.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSeriesFrequency
            // 
            this.lblSeriesFrequency.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSeriesFrequency.BackColor = Color.Gainsboro;
            this.lblSeriesFrequency.BorderStyle = BorderStyle.Fixed3D;
            this.lblSeriesFrequency.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSeriesFrequency.ForeColor = Color.SteelBlue;
            this.lblSeriesFrequency.Location = new Point(288, 406);
            this.lblSeriesFrequency.Name = "lblSeriesFrequency";
            this.lblSeriesFrequency.Size = new Size(178, 25);
            this.lblSeriesFrequency.TabIndex = 23;
            this.lblSeriesFrequency.Text = "Series Frequency";
            this.lblSeriesFrequency.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblColor
            // 
            this.lblColor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblColor.BackColor = Color.Gainsboro;
            this.lblColor.BorderStyle = BorderStyle.Fixed3D;
            this.lblColor.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblColor.ForeColor = Color.SteelBlue;
            this.lblColor.Location = new Point(288, 380);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new Size(178, 25);
            this.lblColor.TabIndex = 22;
            this.lblColor.Text = "Color";
            this.lblColor.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPages
            // 
            this.lblPages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblPages.BackColor = Color.Gainsboro;
            this.lblPages.BorderStyle = BorderStyle.Fixed3D;
            this.lblPages.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPages.ForeColor = Color.SteelBlue;
            this.lblPages.Location = new Point(288, 354);
            this.lblPages.Name = "lblPages";
            this.lblPages.Size = new Size(178, 25);
            this.lblPages.TabIndex = 21;
            this.lblPages.Text = "Pages";
            this.lblPages.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblShipDate
            // 
            this.lblShipDate.BackColor = Color.Gainsboro;
            this.lblShipDate.BorderStyle = BorderStyle.Fixed3D;
            this.lblShipDate.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblShipDate.ForeColor = Color.SteelBlue;
            this.lblShipDate.Location = new Point(288, 328);
            this.lblShipDate.Name = "lblShipDate";
            this.lblShipDate.Size = new Size(178, 25);
            this.lblShipDate.TabIndex = 20;
            this.lblShipDate.Text = "Est Ship Date";
            this.lblShipDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblFOCIOCDate
            // 
            this.lblFOCIOCDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFOCIOCDate.BackColor = Color.Gainsboro;
            this.lblFOCIOCDate.BorderStyle = BorderStyle.Fixed3D;
            this.lblFOCIOCDate.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFOCIOCDate.ForeColor = Color.SteelBlue;
            this.lblFOCIOCDate.Location = new Point(288, 302);
            this.lblFOCIOCDate.Name = "lblFOCIOCDate";
            this.lblFOCIOCDate.Size = new Size(178, 25);
            this.lblFOCIOCDate.TabIndex = 19;
            this.lblFOCIOCDate.Text = "FOC/OIC Date";
            this.lblFOCIOCDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblItemStatus
            // 
            this.lblItemStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblItemStatus.BackColor = Color.Gainsboro;
            this.lblItemStatus.BorderStyle = BorderStyle.Fixed3D;
            this.lblItemStatus.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemStatus.ForeColor = Color.SteelBlue;
            this.lblItemStatus.Location = new Point(288, 276);
            this.lblItemStatus.Name = "lblItemStatus";
            this.lblItemStatus.Size = new Size(178, 25);
            this.lblItemStatus.TabIndex = 18;
            this.lblItemStatus.Text = "Item Status";
            this.lblItemStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBrandCode
            // 
            this.lblBrandCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblBrandCode.BackColor = Color.Gainsboro;
            this.lblBrandCode.BorderStyle = BorderStyle.Fixed3D;
            this.lblBrandCode.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBrandCode.ForeColor = Color.SteelBlue;
            this.lblBrandCode.Location = new Point(16, 454);
            this.lblBrandCode.Name = "lblBrandCode";
            this.lblBrandCode.Size = new Size(178, 25);
            this.lblBrandCode.TabIndex = 17;
            this.lblBrandCode.Text = "Brand Code";
            this.lblBrandCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblGenCode
            // 
            this.lblGenCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblGenCode.BackColor = Color.Gainsboro;
            this.lblGenCode.BorderStyle = BorderStyle.Fixed3D;
            this.lblGenCode.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGenCode.ForeColor = Color.SteelBlue;
            this.lblGenCode.Location = new Point(16, 428);
            this.lblGenCode.Name = "lblGenCode";
            this.lblGenCode.Size = new Size(178, 25);
            this.lblGenCode.TabIndex = 16;
            this.lblGenCode.Text = "Genre Code";
            this.lblGenCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCatCode
            // 
            this.lblCatCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCatCode.BackColor = Color.Gainsboro;
            this.lblCatCode.BorderStyle = BorderStyle.Fixed3D;
            this.lblCatCode.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCatCode.ForeColor = Color.SteelBlue;
            this.lblCatCode.Location = new Point(16, 403);
            this.lblCatCode.Name = "lblCatCode";
            this.lblCatCode.Size = new Size(178, 25);
            this.lblCatCode.TabIndex = 15;
            this.lblCatCode.Text = "Category Code";
            this.lblCatCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPrePageNumber
            // 
            this.lblPrePageNumber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblPrePageNumber.BackColor = Color.Gainsboro;
            this.lblPrePageNumber.BorderStyle = BorderStyle.Fixed3D;
            this.lblPrePageNumber.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPrePageNumber.ForeColor = Color.SteelBlue;
            this.lblPrePageNumber.Location = new Point(16, 377);
            this.lblPrePageNumber.Name = "lblPrePageNumber";
            this.lblPrePageNumber.Size = new Size(178, 25);
            this.lblPrePageNumber.TabIndex = 14;
            this.lblPrePageNumber.Text = "PREVIEWS Page #";
            this.lblPrePageNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPrevCustPrice
            // 
            this.lblPrevCustPrice.BackColor = Color.Gainsboro;
            this.lblPrevCustPrice.BorderStyle = BorderStyle.Fixed3D;
            this.lblPrevCustPrice.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPrevCustPrice.ForeColor = Color.SteelBlue;
            this.lblPrevCustPrice.Location = new Point(16, 326);
            this.lblPrevCustPrice.Name = "lblPrevCustPrice";
            this.lblPrevCustPrice.Size = new Size(178, 50);
            this.lblPrevCustPrice.TabIndex = 13;
            this.lblPrevCustPrice.Text = "PREVIEWS Cunsumer Price";
            this.lblPrevCustPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPriceBefDisc
            // 
            this.lblPriceBefDisc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblPriceBefDisc.BackColor = Color.Gainsboro;
            this.lblPriceBefDisc.BorderStyle = BorderStyle.Fixed3D;
            this.lblPriceBefDisc.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPriceBefDisc.ForeColor = Color.SteelBlue;
            this.lblPriceBefDisc.Location = new Point(16, 300);
            this.lblPriceBefDisc.Name = "lblPriceBefDisc";
            this.lblPriceBefDisc.Size = new Size(178, 25);
            this.lblPriceBefDisc.TabIndex = 12;
            this.lblPriceBefDisc.Text = "Price Before Discount";
            this.lblPriceBefDisc.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDCDPOMin
            // 
            this.lblDCDPOMin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDCDPOMin.BackColor = Color.Gainsboro;
            this.lblDCDPOMin.BorderStyle = BorderStyle.Fixed3D;
            this.lblDCDPOMin.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDCDPOMin.ForeColor = Color.SteelBlue;
            this.lblDCDPOMin.Location = new Point(16, 274);
            this.lblDCDPOMin.Name = "lblDCDPOMin";
            this.lblDCDPOMin.Size = new Size(178, 25);
            this.lblDCDPOMin.TabIndex = 11;
            this.lblDCDPOMin.Text = "DCD P.O. Minimum";
            this.lblDCDPOMin.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDiscountCode
            // 
            this.lblDiscountCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDiscountCode.BackColor = Color.Gainsboro;
            this.lblDiscountCode.BorderStyle = BorderStyle.Fixed3D;
            this.lblDiscountCode.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDiscountCode.ForeColor = Color.SteelBlue;
            this.lblDiscountCode.Location = new Point(16, 248);
            this.lblDiscountCode.Name = "lblDiscountCode";
            this.lblDiscountCode.Size = new Size(178, 25);
            this.lblDiscountCode.TabIndex = 10;
            this.lblDiscountCode.Text = "Discount Code";
            this.lblDiscountCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUPC
            // 
            this.lblUPC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblUPC.BackColor = Color.Gainsboro;
            this.lblUPC.BorderStyle = BorderStyle.Fixed3D;
            this.lblUPC.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblUPC.ForeColor = Color.SteelBlue;
            this.lblUPC.Location = new Point(16, 222);
            this.lblUPC.Name = "lblUPC";
            this.lblUPC.Size = new Size(178, 25);
            this.lblUPC.TabIndex = 9;
            this.lblUPC.Text = "UPC";
            this.lblUPC.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblStock
            // 
            this.lblStock.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblStock.BackColor = Color.Gainsboro;
            this.lblStock.BorderStyle = BorderStyle.Fixed3D;
            this.lblStock.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblStock.ForeColor = Color.SteelBlue;
            this.lblStock.Location = new Point(16, 196);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new Size(178, 25);
            this.lblStock.TabIndex = 8;
            this.lblStock.Text = "Stock #";
            this.lblStock.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblItemCode
            // 
            this.lblItemCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblItemCode.BackColor = Color.Gainsboro;
            this.lblItemCode.BorderStyle = BorderStyle.Fixed3D;
            this.lblItemCode.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemCode.ForeColor = Color.SteelBlue;
            this.lblItemCode.Location = new Point(16, 170);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new Size(178, 25);
            this.lblItemCode.TabIndex = 7;
            this.lblItemCode.Text = "Item Code";
            this.lblItemCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox.Location = new Point(556, 14);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(148, 228);
            this.pictureBox.TabIndex = 6;
            this.pictureBox.TabStop = false;
            // 
            // lblPageRateValue
            // 
            this.lblPageRateValue.AutoSize = true;
            this.lblPageRateValue.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPageRateValue.Location = new Point(17, 138);
            this.lblPageRateValue.Name = "lblPageRateValue";
            this.lblPageRateValue.Size = new Size(104, 15);
            this.lblPageRateValue.TabIndex = 5;
            this.lblPageRateValue.Text = "-";
            // 
            // lblDesciption
            // 
            this.lblDesciption.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDesciption.ForeColor = Color.Black;
            this.lblDesciption.Location = new Point(17, 81);
            this.lblDesciption.Name = "lblDesciption";
            this.lblDesciption.Size = new Size(526, 47);
            this.lblDesciption.TabIndex = 4;
            this.lblDesciption.Text = "-";
            // 
            // lblWriterArtistCoverArtist
            // 
            this.lblWriterArtistCoverArtist.AutoSize = true;
            this.lblWriterArtistCoverArtist.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWriterArtistCoverArtist.ForeColor = Color.Black;
            this.lblWriterArtistCoverArtist.Location = new Point(17, 48);
            this.lblWriterArtistCoverArtist.Name = "lblWriterArtistCoverArtist";
            this.lblWriterArtistCoverArtist.Size = new Size(0, 15);
            this.lblWriterArtistCoverArtist.TabIndex = 3;
            // 
            // lblPublisher
            // 
            this.lblPublisher.AutoSize = true;
            this.lblPublisher.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPublisher.ForeColor = Color.Black;
            this.lblPublisher.Location = new Point(16, 33);
            this.lblPublisher.Name = "lblPublisher";
            this.lblPublisher.Size = new Size(11, 15);
            this.lblPublisher.TabIndex = 2;
            this.lblPublisher.Text = "-";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblItemName.ForeColor = Color.Black;
            this.lblItemName.Location = new Point(16, 14);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new Size(14, 19);
            this.lblItemName.TabIndex = 1;
            this.lblItemName.Text = "-";
            // 
            // frmComicDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 604);
            this.Controls.Add(this.grbMiddle);
            this.Controls.Add(this.grbTop);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmComicDetail";
            this.grbTop.ResumeLayout(false);
            this.grbTop.PerformLayout();
            this.grbMiddle.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

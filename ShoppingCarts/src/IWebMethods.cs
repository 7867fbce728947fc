/*
 * Defines the contract every connector fulfils, so the rest of the back office can sync with any
 * store or service through one type. Pulling in covers orders, products, customers and gift-card
 * history. Pushing out covers stock, SKUs, images, customers, orders, gift-card use, points and
 * store credit, and listings and orders can also be deleted or edited remotely. Most members
 * report success as a bool, while uploadOrder, updateOrderStatus and showWebInfoForm return
 * strings. Counts and progress text come back through ref parameters. Each connector class that
 * implements it also derives from classWebMethods, which carries the shared flags and sync state.
 */
using System;
using System.Linq;
using System.Data;

namespace ShoppingCarts
{
    /// <summary>
    /// Interface members are implicitly public, so each implementing class must expose all of them
    /// publicly. classWebMethods does not list this interface, so code that holds a connector as
    /// classWebMethods must cast it to IWebMethods before calling these methods. For uploadOrder,
    /// the orderid default of "" is taken from this declaration whenever the call goes through the
    /// interface, so an implementation's own default is not used then.
    /// </summary>
    public interface IWebMethods
    {
        /// <summary>
        /// ordersImported is passed by ref, so the caller must assign it before the call and then
        /// reads back whatever the implementation leaves in it. The same pattern carries
        /// uploadDetails in uploadProductQty and productsImported in downloadProducts. StartTime
        /// and EndTime are non-nullable DateTime values, so an open-ended range has to be given as
        /// real dates such as DateTime.MinValue or DateTime.MaxValue.
        /// </summary>
        bool downloadOrders(bool showMsg, DateTime StartTime, DateTime EndTime, ref int ordersImported);
        /// <summary>
        /// Method used for update web-site's customers
        /// </summary>
        /// <param name="email">Email of customer need to be updated in customers record of web-site</param>
        /// <returns>True for success for update, false for failed</returns>
        bool uploadCustomer(string email, bool overwrite);
        /// <summary>
        /// Upload store credit value change history to web site
        /// </summary>
        /// <param name="email">Email of customer used to associate with the history change</param>
        /// <param name="WebSkuUploadList_RowGuid">Row_Guid of WebSkuUploadList table record</param>
        bool uploadStoreCredit(string email, string WebSkuUploadList_RowGuid);
        /// <summary>
        /// Method used to test if the connection to Web API Service is ok
        /// </summary>
        /// <returns>True for sucess call of the Web API Services, false for cannot accesss the Web API SErvice</returns> 
        bool webAPIEnabled();

        /// <summary>
        /// Upload qty of product in given store to web-site
        /// </summary>
        /// <param name="WebID">WebID of website which products upload to</param>
        /// <param name="dtWebQty">  
        /// table sorted by 3 columns: 
        ///     1, Sku(string for the sku of product which need the qty to be uploaded);
        ///     2, LocationQty.LocationID(int for the store contains the qty we will upload);
        ///     3, SUM(LocationQty.Qty)(int for the total qty we will upload)</param>
        /// <param name="uploadTime">Not needed for normal API</param>
        /// <param name="uploadDetails">
        /// Details for the progress of uploading the qty to web-side:
        /// succcess count, failed count and reasons, unsolevd Sku which is in the given table but not in the web-site based on the WebID given
        /// </param>
        bool uploadProductQty(string WebID, DataTable dtWebQty, string uploadTime, ref string uploadDetails);
        /// <summary>
        /// Change the status of given gift card being used on web side
        /// </summary>
        /// <param name="serial">Serial for the gift card to which the changement will be uploaded</param>
        void uploadGiftCard(string serial);
        /// <summary>
        /// Used for upload image url to web site based on the sku and webid of attribute
        /// </summary>
        /// <param name="Sku">Selected sku</param>
        /// <param name="webid">Web id of the selected sku</param>
        bool updateSKUImageURL(string Sku, string webid);
        /// <summary>
        /// Method used for upload SKU information to web-site
        /// </summary>
        /// <param name="Sku">Sku which is to be uploaded to web-site</param>
        /// <param name="publishStatus">Publish status for the sku on web-site</param>
        void uploadProductBySku(string Sku, string publishStatus);
        /// <summary>
        /// Used for upload the change of customer's point balance to web site
        /// </summary>
        /// <param name="email">Email of customer</param> 
        /// <param name="WebSkuUploadList_RowGuid">Row_Guid of WebSkuUploadList table record</param>
        /// <returns>True for sucessfully upload the change of customer's point balance to web site, false for failed to upload the change</returns>
        bool uploadPoints(string email, string WebSkuUploadList_RowGuid);
        /// <summary>
        /// Method used for download customer from web to POS
        /// </summary>
        /// <param name="showMsg">Used by fastbound</param>
        /// <param name="startTime">Used for fastbound</param>
        /// <param name="Email">Email used to downlad customer  from web-site</param>
        /// <returns>True represents sucess downloading for the customer with the given email from web-site, false represents error</returns>
        bool downloadCustomers(bool showMsg, DateTime startTime, string Email);
        /// <summary>
        /// Used for download specific range of history of gift card balance change
        /// </summary>
        /// <param name="dt_start">Start time of downloading histories</param> 
        /// <returns>True for sucesss downloading of specific range of gift card balance change, flase represents error</returns>
        bool downloadGiftCards(DateTime dt_start);

        /// <summary>
        /// Upload order and show errors in time
        /// </summary>
        /// <param name="rowguid">Row_Guid of order to be uploaded</param>
        /// <param name="showError">True to show error in the same time of uploading</param>
        /// <param name="orderid">OrderID of order to be uploaded</param>
        /// <returns>OrderID of order which has been uploaded to website, and the web id of this order</returns>
        string uploadOrder(string rowguid, bool showError, string orderid = "");
        /// <summary>
        /// Download products from web-side to POS 
        /// </summary>
        /// <param name="updateExistingSku">True to update POS' existing sku accroding to web-side sku</param>
        /// <param name="publishedOnly">True to import only published sku from web-side to POS</param>
        /// <param name="setInactive">True to set the inactive sku as inactive on web-side mark deleted on POS</param>
        /// <param name="startTime">Used for shopify</param>
        /// <param name="excludeNoStock">True if need to exclude the no stock sku from import</param>
        /// <param name="productsImported">Count of sku imported from web to POS</param>
        /// <param name="showError">True to show the failure of imported sku</param>
        /// <returns>True for success.</returns>
        bool downloadProducts(bool updateExistingSku, bool publishedOnly, bool setInactive, DateTime startTime, bool excludeNoStock, ref int productsImported, bool showError);
        /// <summary>
        /// Download single product from web-side to POS by the product ID of the product on web-side
        /// </summary>
        /// <param name="productID">Product ID for the web-side sku which need to be imported</param>
        /// <returns>True for success.</returns>
        bool downloadProduct(string productID);
        /// <summary>
        /// Used to do simple connection between web to POS
        /// </summary>
        /// <param name="publishedOnly">True to only download sku simple connection for published sku on web-side</param>
        /// <param name="excludeNoStock">True to exclude no stock sku from downloading</param>
        /// <returns>True if the connection procedure success, false for any problems</returns>
        bool downloadWebProductsIDSkuLinkOnly(bool publishedOnly, bool excludeNoStock);
        /// <summary>
        /// The contract fixes only an int going in and a bool coming out. How loopTimes is used,
        /// and what false means, is left to each implementing connector.
        /// </summary>
        bool initializeAndTestConnection(int loopTimes);
        /// <summary>
        /// Returns a string rather than a bool, so callers learn the outcome from the text each
        /// implementation returns, not from a success flag.
        /// </summary>
        string updateOrderStatus(string orderid, string status);
        /// <summary>
        /// Takes the order ID as a string, like updateOrderStatus and editOrderOnline, so numeric
        /// and non-numeric remote IDs fit the same signature.
        /// </summary>
        bool deleteOrder(string orderid);
        /// <summary>
        /// Method used to delete the product on web-side
        /// </summary>
        /// <param name="productId">The web-side id of product on web-side need to be deleted</param>
        /// <param name="showError">True to show errors in the same time of deleting of sku</param>
        /// <returns>True for success</returns>
        bool deleteProduct(string productId, bool showError);
        /// <summary>
        /// Method used to delete variation of product on web-side
        /// </summary>
        /// <param name="productId">The web-side product id which contains the variation need to be deleted on web-side </param>
        /// <param name="variationId">The web-side variation id which need to be deleted</param>
        /// <param name="showError">True to show errors in same time of deleting the variation</param>
        /// <returns>True for success.</returns>
        bool deleteProductVariation(string productId, string variationId, bool showError);
        /// <summary>
        /// Edit order on web-side based on the OrderID of the order
        /// </summary>
        /// <param name="orderid">OrderID of the order need to be edited on web-side</param>
        void editOrderOnline(string orderid);
        /// <summary>
        /// Function to show web infomation form
        /// </summary>
        /// <param name="Sku">Sku which used for showing web infomation form</param>
        /// <param name="deleteLocalImage">True to delete the local image</param>
        string showWebInfoForm(string Sku, bool deleteLocalImage);
        /// <summary>
        /// Takes no arguments and returns nothing, so an implementation can report a problem only
        /// through an exception or through state it keeps on the connector.
        /// </summary>
        void preLoadData();
        /// <summary>
        /// This method is used for post-Sync methods
        /// </summary>
        void additionalDataSync();
    }
}

/*
 * Connector that inherits shared sync state from classWebMethods and implements IWebMethods,
 * keeping a token and account identifiers.
 */
using System.Windows.Forms;
using CommonShare;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ShoppingCarts
{
    public class classFreshBooksMethods : classWebMethods
    {
        private string fbToken;
        private string imgurURL;
        private string storeObjName;
        private string storeAcctID;
    }
}

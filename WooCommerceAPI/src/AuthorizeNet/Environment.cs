/*
 * Declares named environment instances as static fields, each carrying three URL strings; CUSTOM
 * alone is not readonly, so it can be reassigned at run time.
 */
namespace AuthorizeNet
{
    public class Environment
    {
        public static readonly Environment SANDBOX;
        public static readonly Environment PRODUCTION;
        public static readonly Environment LOCAL_VM;
        public static readonly Environment HOSTED_VM;
        public static Environment CUSTOM;

        private string _baseUrl;
        private string _xmlBaseUrl;
        private string _cardPresentUrl;
    }
}

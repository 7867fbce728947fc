/*
 * The completed-event arguments of the distributor web service's asynchronous calls, one per call
 * as wsdl.exe makes them: Result gives the call's answer, or rethrows its error or cancellation.
 */
using System;
using System.ComponentModel;

namespace ShoppingCarts.com.clfdistribution.services
{
    /// <summary>
    /// Holds the one body shared by every completed-event argument of the distributor service. Each
    /// subclass below only passes its constructor arguments up, so the classes differ by type alone
    /// and tell a handler which call finished. The constructor keeps the result array beside the
    /// error, cancelled flag and user state that the base class stores. Reading Result first has
    /// the base class check those, and only then returns the array's first element as an untyped
    /// object.
    /// </summary>
    public abstract class ServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The call's answers as they were passed in; only the first element is ever read, through
        /// Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Protected, so only subclasses build one. The array reference is stored as given, so
        /// later changes to that array show through Result.
        /// </summary>
        protected ServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                // Throws before any result is read: a TargetInvocationException wrapping Error
                // when the call failed, or an InvalidOperationException when it was cancelled. A
                // handler must therefore check Error and Cancelled first, or catch.
                this.RaiseExceptionIfNecessary();
                // Expects at least one element; with a null or empty array this line throws
                // instead of returning null.
                return this.results[0];
            }
        }
    }

    public class PlaceCLFOrderCompletedEventArgs : ServiceCompletedEventArgs
    {
        /// <summary>
        /// The internal constructor lets only this assembly create these arguments; code elsewhere
        /// receives them from the event and reads Result.
        /// </summary>
        internal PlaceCLFOrderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetProductExtendedDataCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetProductExtendedDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetAuthenticationTokenCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetAuthenticationTokenCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetCustomerDetailsCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetCustomerDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetOutOfStockReasonCodesCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetOutOfStockReasonCodesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetProductDataCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetProductDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetDespatchedOrderDetailsCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetDespatchedOrderDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetProductStockCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetProductStockCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetUKShippingZonesCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetUKShippingZonesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetShippingRatesCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetShippingRatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetOrderDetailsCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetOrderDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetOrderListCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetOrderListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetProductAttributesCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetProductAttributesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetProductImageCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetProductImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetProductCodesCompletedEventArgs : ServiceCompletedEventArgs
    {
        internal GetProductCodesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetNonUKShippingZonesCompletedEventArgs : ServiceCompletedEventArgs
    {
        /// <summary>
        /// Like the others, adds no member, so its Result is still typed as object and needs a cast
        /// to be used as anything more specific.
        /// </summary>
        internal GetNonUKShippingZonesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}

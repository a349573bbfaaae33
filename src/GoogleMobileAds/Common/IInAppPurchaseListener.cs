namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    // This interface describes a C# wrapper around an IInAppPurchaseListener.
    internal interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Mirrors IInAppPurchaseHandler.IsValidPurchase, taking the same sku string and returning
        /// bool.
        /// </summary>
        bool FireIsValidPurchase(string sku);
    }
}

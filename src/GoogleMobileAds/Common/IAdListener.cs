/*
 * Declares the callbacks an ad client raises as its ad loads, fails, opens, closes or leaves the
 * app.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    internal interface IAdListener
    {
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();
        
        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}

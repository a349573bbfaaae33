/*
 * Declares what a platform interstitial wrapper supplies: create for an ad unit, load a request,
 * report readiness, show, destroy, and accept in-app purchase parameters.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    // This interface describes a C# wrapper around an GADInterstitialClient.
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();

        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }
}

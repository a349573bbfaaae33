namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    // This interface describes a C# wrapper around an GADBannerViewClient.
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Placement is limited to the six AdPosition values, passed once at creation with the unit
        /// id and size.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}

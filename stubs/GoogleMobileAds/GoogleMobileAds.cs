// Stand-in for the ad plugin's missing parts. No ad network exists here: nothing is ever loaded, and a
// load reports its failure to the listener.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public class AdSize { }

	public class AdRequest { }
}

namespace GoogleMobileAds.Android
{
	internal class AndroidBannerClient : IGoogleMobileAdsBannerClient
	{
		readonly IAdListener listener;
		public AndroidBannerClient(IAdListener listener) { this.listener = listener; }
		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) { }
		public void LoadAd(AdRequest request) { listener.FireAdFailedToLoad("no ad network"); }
		public void ShowBannerView() { }
		public void HideBannerView() { }
		public void DestroyBannerView() { }
	}

	internal class AndroidInterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		readonly IAdListener listener;
		public AndroidInterstitialClient(IAdListener listener) { this.listener = listener; }
		public void CreateInterstitialAd(string adUnitId) { }
		public void LoadAd(AdRequest request) { listener.FireAdFailedToLoad("no ad network"); }
		public bool IsLoaded() { return false; }
		public void ShowInterstitial() { }
		public void DestroyInterstitial() { }
		public void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey) { }
	}
}

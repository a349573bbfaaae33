/*
 * Creates the banner and interstitial ad clients as Android implementations behind the common
 * interfaces, passing the given listener to each so ad events reach the caller.
 */
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using GoogleMobileAds.Android;

namespace GoogleMobileAds
{
	/// <summary>
	/// A class for instantiating GoogleMobileAds clients.
	/// </summary>
	class GoogleMobileAdsClientFactory
	{
		#region Client factory methods

		internal static IGoogleMobileAdsBannerClient GetGoogleMobileAdsBannerClient(IAdListener listener)
		{
			return new AndroidBannerClient(listener);
		}

		internal static IGoogleMobileAdsInterstitialClient GetGoogleMobileAdsInterstitialClient(
			IAdListener listener)
		{
		return new AndroidInterstitialClient(listener);
		}
		#endregion
	}
}

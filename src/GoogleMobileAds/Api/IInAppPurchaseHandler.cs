namespace GoogleMobileAds.Api
{
/// <summary>
/// Handles Google Play Store In-App Purchase feature
/// </summary>
public interface IInAppPurchaseHandler
{
    /// <summary>
    /// Triggered when an in-app purchase complete.
    /// </summary>
    /// <param name="result">The result object representing the in app purchase result.</param>
    void OnInAppPurchaseFinished(IInAppPurchaseResult result);

    /// <summary>
    /// Determine if a purchase is valid.
    /// </summary>
    /// <returns><c>true</c>, if purchase is valid, <c>false</c> otherwise.</returns>
    /// <param name="sku">A purchase identifier.</param>
    bool IsValidPurchase(string sku);

    /// <summary>
    /// Gets the android public key for in-app billing.
    /// </summary>
    /// <value>The android public key.</value>
    string AndroidPublicKey { get; }
}
}

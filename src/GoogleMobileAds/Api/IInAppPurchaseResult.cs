namespace GoogleMobileAds.Api
{
/// <summary>
/// In app purchase result representing a purchase.
/// </summary>
public interface IInAppPurchaseResult {
    /// <summary>
    /// Finishes an in-app purchase.
    /// </summary>
    void FinishPurchase ();

    /// <summary>
    /// Gets the product identifier associated with the purchase.
    /// </summary>
    string ProductId {
        // Getter only: callers can read the product identifier but never set it.
        get;
    }
}
}

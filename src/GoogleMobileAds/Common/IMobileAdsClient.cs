namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// MobileAds initialization client.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initialize the Google Mobile Ads SDK.
        /// </summary>
        /// <param name="appId">An AdMob App ID.</param>
        void Initialize(string appId);
    }
}

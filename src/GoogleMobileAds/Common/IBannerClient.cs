namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// BannerClient interface.
    /// </summary>
    public interface IBannerClient
    {
        /// <summary>
        /// Occurs when an ad has loaded.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Occurs when an ad fails to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Occurs when an ad opens an overlay that covers the screen.
        /// </summary>
        event EventHandler<EventArgs> OnAdOpening;

        /// <summary>
        /// Occurs when the user returns to the app after an ad has opened.
        /// </summary>
        event EventHandler<EventArgs> OnAdClosed;

        /// <summary>
        /// Occurs when the user leaves the app after an ad click.
        /// </summary>
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Creates the banner view.
        /// </summary>
        void CreateBannerView(
            string adUnitId,
            AdSize adSize,
            AdPosition position);

        /// <summary>
        /// Creates the banner view.
        /// </summary>
        void CreateBannerView(
            string adUnitId,
            AdSize adSize,
            int x,
            int y);

        /// <summary>
        /// Loads the ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the banner view.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the banner view.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the banner view.
        /// </summary>
        void DestroyBannerView();
    }
}

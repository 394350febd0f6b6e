namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    using System;

    /// <summary>
    /// Interstitial client interface.
    /// </summary>
    public interface IInterstitialClient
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
        /// Creates an interstitial ad.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads an interstitial ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Returns true if the ad has been loaded and is ready for presentation.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Presents the interstitial on the screen.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys an interstitial ad.
        /// </summary>
        void DestroyInterstitial();
    }
}

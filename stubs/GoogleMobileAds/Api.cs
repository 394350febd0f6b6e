/*
 * Stand-in for the part of the Google Mobile Ads plug-in (GoogleMobileAds.Api) that src/ lacks:
 * ads load while the host's network and ads are on, showing one prints it and uses it up, and the
 * rewarded video pays its reward as for a player who watched it to the end.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class Reward : EventArgs
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public void LoadAd(AdRequest request) { }

        public void Show() => Console.WriteLine("banner shown");

        public void Hide() => Console.WriteLine("banner hidden");
    }

    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request) => loaded = Engine.AdsReady;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            Console.WriteLine("interstitial shown");
            loaded = false;
        }

        public void Destroy() => loaded = false;
    }

    public class RewardBasedVideoAd
    {
        internal static RewardBasedVideoAd instance;
        bool loaded;

        public static RewardBasedVideoAd Instance => instance ??= new RewardBasedVideoAd();

        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId) => loaded = Engine.AdsReady;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            Console.WriteLine("rewarded video shown");
            loaded = false;
            OnAdRewarded?.Invoke(this, new Reward());
        }
    }
}

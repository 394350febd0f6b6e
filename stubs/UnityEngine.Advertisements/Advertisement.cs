/*
 * Stand-in for Unity Ads (UnityEngine.Advertisements): a placement is ready while the host's
 * network and ads are on, and showing it prints it and reports it watched to the end.
 */
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool IsReady(string placementId) => Engine.AdsReady;

        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("unity ad " + placementId);
            options.resultCallback?.Invoke(ShowResult.Finished);
        }
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished,
    }
}

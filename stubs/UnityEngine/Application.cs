/*
 * Stand-in for the Unity engine's Application, Debug, Time, WaitForSeconds, HeaderAttribute and
 * the enums that the scripts use. Quitting, opening a URL and loading a scene are handed to the
 * host; the system language follows the machine's UI culture, and the network is the host's
 * switch.
 */
using System;
using System.Globalization;

namespace UnityEngine
{
    public static class Application
    {
        public static SystemLanguage systemLanguage => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName switch
        {
            "ru" => SystemLanguage.Russian,
            "en" => SystemLanguage.English,
            "ko" => SystemLanguage.Korean,
            _ => SystemLanguage.Unknown,
        };

        public static NetworkReachability internetReachability { get; set; }

        public static void Quit()
        {
            Console.WriteLine("quit");
            Engine.Quit = true;
        }

        public static void OpenURL(string url) => Console.WriteLine("open " + url);

        public static void LoadLevel(int index) => Engine.sceneToLoad = index;
    }

    public enum SystemLanguage
    {
        Unknown,
        Russian,
        English,
        Korean,
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork,
    }

    public enum TextAnchor
    {
        UpperLeft,
        MiddleLeft,
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class Time
    {
        public static float deltaTime => Engine.FrameTime;
    }
}

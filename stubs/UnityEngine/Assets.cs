/*
 * Stand-in for the Unity engine's saved settings, resources and sound (PlayerPrefs, Resources,
 * Sprite, Font, AudioClip, AudioSource). PlayerPrefs live in a plain text file, one key and its
 * value a line; the art and fonts are not in these sources, so every resource is a blank
 * placeholder named after its path; a sound played is printed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string file;

        internal static void Open(string path)
        {
            file = path;
            values.Clear();
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path).Where(l => l.Contains(' ')))
                    values[line.Substring(0, line.IndexOf(' '))] = line.Substring(line.IndexOf(' ') + 1);
        }

        public static int GetInt(string key) => values.TryGetValue(key, out string v) && int.TryParse(v, out int n) ? n : 0;

        public static void SetInt(string key, int value) => SetString(key, value.ToString());

        public static string GetString(string key) => values.TryGetValue(key, out string v) ? v : "";

        public static void SetString(string key, string value)
        {
            values[key] = value;
            File.WriteAllLines(file, values.Select(p => p.Key + " " + p.Value));
        }

        public static bool HasKey(string key) => values.ContainsKey(key);
    }

    public static class Resources
    {
        public static Object Load(string path, Type type)
        {
            var placeholder = (Object)Activator.CreateInstance(type);
            placeholder.name = path;
            return placeholder;
        }

        public static Object GetBuiltinResource(Type type, string path) => Load(path, type);
    }

    public class Sprite : Object
    {
    }

    public class Font : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound " + clip.name);
    }
}

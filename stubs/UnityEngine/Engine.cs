/*
 * Stand-in for the Unity engine's own running of a built game, which no script calls: the scene
 * loaded from the build's scene list, the frame loop that calls the behaviours and goes on with
 * their coroutines, and the outside world (input, network, ads). The example and the tests drive
 * it as the engine's host would.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60;

        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Routine> coroutines = new List<Routine>();
        static Action[] scenes;
        internal static int? sceneToLoad;
        static double time;

        class Routine
        {
            public IEnumerator body;
            public double resumeAt;
        }

        public static bool Quit { get; internal set; }

        /// <summary>Whether the ad networks have ads to give; with the network, what the ads need.</summary>
        public static bool AdsToGive { get; set; }

        internal static bool AdsReady => AdsToGive && Application.internetReachability != NetworkReachability.NotReachable;

        /// <summary>Starts the game anew: reads the PlayerPrefs file and loads scene 0 of the list.</summary>
        public static void Launch(Action[] sceneList, string playerPrefsFile)
        {
            scenes = sceneList;
            PlayerPrefs.Open(playerPrefsFile);
            Quit = false;
            AdsToGive = true;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            RewardBasedVideoAd.instance = null;
            Input.buttonDown = Input.buttonUp = false;
            Input.heldKey = Input.keyHeldBefore = null;
            LoadScene(0);
        }

        static void LoadScene(int index)
        {
            roots.Clear();
            behaviours.Clear();
            started.Clear();
            coroutines.Clear();
            scenes[index]();
        }

        /// <summary>Takes an object out of the scene, as an asset such as a prefab.</summary>
        public static GameObject Asset(GameObject asset)
        {
            roots.Remove(asset);
            return asset;
        }

        public static void Frame()
        {
            foreach (MonoBehaviour behaviour in behaviours.ToList())
                if (Runs(behaviour) && started.Add(behaviour))
                    Call(behaviour, "Start");
            foreach (MonoBehaviour behaviour in behaviours.ToList())
                if (Runs(behaviour) && started.Contains(behaviour))
                    Call(behaviour, "Update");
            foreach (Routine routine in coroutines.ToList())
                if (time >= routine.resumeAt)
                    Step(routine);
            time += FrameTime;
            Input.keyHeldBefore = Input.heldKey;
            if (sceneToLoad is int index)
            {
                sceneToLoad = null;
                LoadScene(index);
            }
        }

        public static void Wait(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
                Frame();
        }

        /// <summary>The mouse pressed for one frame, then released for one frame, at the point.</summary>
        public static void Tap(Vector2 point)
        {
            Input.mousePosition = point;
            Input.buttonDown = true;
            Frame();
            Input.buttonDown = false;
            Input.buttonUp = true;
            Frame();
            Input.buttonUp = false;
        }

        public static void Tap(string nameOrPath) => Tap(GameObject.Find(nameOrPath).transform.position);

        public static void Key(KeyCode key)
        {
            Input.heldKey = key;
            Frame();
            Input.heldKey = null;
        }

        /// <summary>The first object of the scene whose path is the one given or ends with it.</summary>
        public static GameObject Find(string nameOrPath, bool inactiveToo) =>
            Objects().FirstOrDefault(o => (inactiveToo || o.activeInHierarchy) && ("/" + Path(o)).EndsWith("/" + nameOrPath));

        public static string Path(GameObject o) =>
            o.transform.parent == null ? o.name : Path(o.transform.parent.gameObject) + "/" + o.name;

        internal static IEnumerable<GameObject> Objects() => roots.ToList().SelectMany(Tree);

        static IEnumerable<GameObject> Tree(GameObject o) =>
            Enumerable.Range(0, o.transform.childCount).SelectMany(i => Tree(o.transform.GetChild(i).gameObject)).Prepend(o);

        internal static void Added(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            if (behaviour.gameObject.activeInHierarchy)
                Call(behaviour, "Awake");
        }

        internal static void StartCoroutine(IEnumerator body)
        {
            var routine = new Routine { body = body };
            coroutines.Add(routine);
            Step(routine);
        }

        static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
                coroutines.Remove(routine);
            else
                routine.resumeAt = time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : FrameTime / 2);
        }

        static bool Runs(MonoBehaviour behaviour) => behaviour.enabled && behaviour.gameObject.activeInHierarchy;

        static void Call(MonoBehaviour behaviour, string message) =>
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.CreateDelegate<Action>(behaviour).Invoke();
    }
}

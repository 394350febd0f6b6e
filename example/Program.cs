/*
 * The engine host's part, for trying the game from a console: loads scene 0 through the build's
 * scene list, runs the frames, and feeds the game the commands read from standard input, one a
 * line, until the input ends or the game quits. The one argument is the PlayerPrefs file.
 *   press METHOD [ARG]   a button's click: GameController's public METHOD, then one frame
 *   tap NAME | tap X Y   the mouse pressed and released over an active object or a point
 *   key Escape           the key held for one frame
 *   wait SECONDS         frames for that long
 *   network on|off       whether the internet is reachable
 *   ads on|off           whether the ad networks have ads to give
 *   show NAME            an object and all under it, with their state
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static void Main(string[] args)
    {
        Engine.Launch(Scenes.List, args.Length > 0 ? args[0] : "playerprefs.txt");
        Engine.Frame();
        Engine.Frame();
        string line;
        while (!Engine.Quit && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith('#'))
                continue;
            string rest = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "press":
                    Press(rest.Split(' ', 2));
                    Engine.Frame();
                    break;
                case "tap":
                    string[] point = rest.Split(' ');
                    if (point.Length == 2 && float.TryParse(point[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x))
                        Engine.Tap(new Vector2(x, float.Parse(point[1], CultureInfo.InvariantCulture)));
                    else
                        Engine.Tap(rest);
                    break;
                case "key":
                    Engine.Key(Enum.Parse<KeyCode>(rest));
                    break;
                case "wait":
                    Engine.Wait(float.Parse(rest, CultureInfo.InvariantCulture));
                    break;
                case "network":
                    Application.internetReachability = rest == "off" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
                    break;
                case "ads":
                    Engine.AdsToGive = rest != "off";
                    break;
                case "show":
                    Show(Engine.Find(rest, true));
                    break;
                default:
                    Console.Error.WriteLine("unknown command: " + line);
                    break;
            }
        }
    }

    static void Press(string[] words)
    {
        MethodInfo method = typeof(GameController).GetMethod(words[0]);
        object[] arguments = method.GetParameters()
            .Select(p => p.ParameterType == typeof(int) ? (object)int.Parse(words[1]) : words[1]).ToArray();
        method.Invoke(UnityEngine.Object.FindObjectOfType<GameController>(), arguments);
    }

    static void Show(GameObject o)
    {
        Vector3 p = o.transform.localPosition;
        string state = string.Join(" ", o.GetComponents<Component>().Select(Describe).Where(d => d != null));
        Console.WriteLine(FormattableString.Invariant($"{Engine.Path(o)} {(o.activeSelf ? "active" : "inactive")} ({p.x:0.##}, {p.y:0.##}, {p.z:0.##}) {state}"));
        for (int i = 0; i < o.transform.childCount; i++)
            Show(o.transform.GetChild(i).gameObject);
    }

    static string Describe(Component c) => c switch
    {
        Text t => "Text \"" + t.text + "\"",
        Image i => FormattableString.Invariant($"Image {i.sprite?.name ?? "none"} fill {i.fillAmount} {(i.enabled ? "enabled" : "disabled")}"),
        Animator a => "Animator " + (a.enabled ? "enabled" : "disabled") + string.Concat(a.parameters.Select(b => " " + b.Key + "=" + b.Value)),
        BoxCollider2D b => FormattableString.Invariant($"BoxCollider2D {(b.enabled ? "enabled" : "disabled")} {b.size.x}x{b.size.y}"),
        _ => null,
    };
}

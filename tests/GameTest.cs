// Loads the game through the start as the example does, each test from a fresh scene and its own
// PlayerPrefs file, and reads what the game printed. The engine's state is shared, so the tests
// run one at a time.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
    readonly string prefsFile = Path.GetTempFileName();
    readonly StringWriter printed = new StringWriter();
    readonly TextWriter console = Console.Out;
    protected GameController gc;

    protected GameTest() => Console.SetOut(printed);

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefsFile);
    }

    /// <summary>A launch on a machine in no language of the game's, with these saved PlayerPrefs.</summary>
    protected void Launch(params string[] saved) => LaunchIn("", saved);

    protected void LaunchIn(string culture, params string[] saved)
    {
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        File.WriteAllLines(prefsFile, saved);
        Engine.Launch(Scenes.List, prefsFile);
        Engine.Frame();
        Engine.Frame();
        gc = UnityEngine.Object.FindObjectOfType<GameController>();
    }

    /// <summary>The lines printed since the last call.</summary>
    protected string[] Printed()
    {
        string[] lines = printed.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        printed.GetStringBuilder().Clear();
        return lines;
    }

    protected static GameObject Find(string path) => Engine.Find(path, true);

    protected static string TextOf(string path) => Find(path).GetComponent<Text>().text;

    protected static Vector3 At(string path) => Find(path).transform.localPosition;

    protected float[] Fills() => gc.Right1.Concat(gc.Right2).Select(m => m.GetComponent<Image>().fillAmount).ToArray();

    protected void OpenLevel(int level)
    {
        gc.MainMenuControl("Start");
        Engine.Frame();
        Engine.Tap("Level" + level);
    }

    protected static void FindAll()
    {
        for (int i = 1; i <= 5; i++)
            Engine.Tap("Pic1/Right" + i);
    }

    /// <summary>All five found, and time for the coins to come home from an earlier win and fly.</summary>
    protected static void Win()
    {
        FindAll();
        Engine.Wait(5);
    }
}

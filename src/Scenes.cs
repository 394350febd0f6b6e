/*
 * The build's scene list, which stands in for the scene files that the engine would load. Scene 0
 * starts the game through MainStart; scene 1 builds the game's objects by the names and paths that
 * the scripts look up, and adds the scripts with their public fields set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Engine.LoadScene clears the roots, behaviours and coroutines before it calls an entry, so every
/// GameObject the entry makes is a root of the new scene.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Engine.Launch runs entry 0, and Application.LoadLevel(1) queues Game for the end of a Frame,
    /// so the order of the entries matters.
    /// </summary>
    public static readonly Action[] List = { Start, Game };

    static void Start()
    {
        // AddComponent runs MainStart's Awake at once, because the object is active; its Start
        // waits for the next Engine.Frame.
        new GameObject("MainStart").AddComponent<MainStart>();
    }

    /// <summary>
    /// Scripts are added after the objects they may look up, since AddComponent calls Awake at
    /// once. Their public fields are set afterwards, so Awake sees them unset while Start, in the
    /// first Frame, sees them set.
    /// </summary>
    static void Game()
    {
        new GameObject("Main Camera").AddComponent<Camera>();
        var sound = new GameObject("Sound") { tag = "Sound" };
        sound.AddComponent<AudioSource>();

        // Playing Start moves MainMenu to x -1300, off the 1080-wide screen to the left, and End
        // brings it back to 0.
        var mainMenu = Screen(null, "MainMenu", 0, 1080, 1920);
        mainMenu.GetComponent<Animation>().AddClip("Start", new Vector3(-1300, 0));
        mainMenu.GetComponent<Animation>().AddClip("End", new Vector3(0, 0));
        var icon = Node(mainMenu, "Icon", 100, 300);
        icon.AddComponent<Image>();
        Node(mainMenu, "LanguagePanel").SetActive(false);
        foreach (string button in new[] { "Start", "Rate", "OttherGames", "Exit", "Language" })
            Node(mainMenu, button + "/Text").AddComponent<Text>();
        Node(mainMenu, "Language/FlagImage").AddComponent<Image>();

        // Mesto2 waits one 1300 step to the right. Start and StartRight put it at x 0, StartLeft
        // at -1300, and End back at 1300.
        var mesto2 = new GameObject("Mesto2");
        mesto2.transform.localPosition = new Vector3(1300, 0);
        var slide = mesto2.AddComponent<Animation>();
        slide.AddClip("Start", new Vector3(0, 0));
        slide.AddClip("StartLeft", new Vector3(-1300, 0));
        slide.AddClip("StartRight", new Vector3(0, 0));
        slide.AddClip("End", new Vector3(1300, 0));
        var levelSelect = Node(mesto2, "LevelsVibor");
        Node(levelSelect, "LevelS").AddComponent<Image>();
        Node(levelSelect, "LevelS/UpMenu/ScorePanel/Text").AddComponent<Text>();
        // GridLayoutGroup.Layout fits its columns to this width. With cells of 200 and spacing 10,
        // (900 + 10) / (200 + 10) gives 4 columns, and the first is centred at x -450 + 100 =
        // -350.
        var mesto = Node(levelSelect, "Mesto");
        ((RectTransform)mesto.transform).size = new Vector2(900, 1600);
        mesto.AddComponent<GridLayoutGroup>().spacing = new Vector2(10, 10);

        // GameMenu sits 1300 to the right inside Mesto2, so after StartLeft moves Mesto2 to -1300
        // the two offsets cancel and GameMenu is at x 0.
        var gameMenu = Screen(mesto2, "GameMenu", 1300, 1080, 1920);
        foreach (string clip in new[] { "StartGameFon", "EndGameFon", "ShowAddCoinPanel", "OutCoin", "InCoin" })
            gameMenu.GetComponent<Animation>().AddClip(clip);
        foreach (string label in new[] { "Help/Text", "CoinDown/Text", "InOutCoinText", "LevelText", "CapitalText", "countRightText", "ScorePanel/Text" })
            Node(gameMenu, label).AddComponent<Text>();
        // Node finds the ScorePanel made by the label loop and only moves it; a position of (0, 0)
        // would leave it where it is.
        Node(gameMenu, "ScorePanel", 300, 0);
        // The pictures are about 450.6 high, so centres at 240 and -240 leave a gap of about 29.4
        // between them.
        var pics = new[] { Node(gameMenu, "Pic1", 0, 240), Node(gameMenu, "Pic2", 0, -240) };
        var markers = new GameObject[2][];
        var pictureSize = new Vector2(709.19f, 450.597f);
        for (int p = 0; p < 2; p++)
        {
            pics[p].AddComponent<Image>();
            ((RectTransform)pics[p].transform).size = pictureSize;
            pics[p].AddComponent<BoxCollider2D>().size = pictureSize;
            markers[p] = new GameObject[5];
            for (int i = 0; i < 5; i++)
            {
                // Markers start at the picture's centre. Where a marker's box overlaps its
                // picture's at equal z, Raycast keeps the picture, which Objects lists first.
                markers[p][i] = Node(pics[p], "Right" + (i + 1));
                markers[p][i].AddComponent<Image>().fillAmount = 0;
                markers[p][i].AddComponent<BoxCollider2D>().size = new Vector2(70, 70);
            }
        }
        var xy = Node(gameMenu, "Xy");
        xy.AddComponent<Animator>().enabled = false;

        // LEVEL starts at y 2000, above the screen; SetBool("IsOpened", true) moves it to 0, and
        // false moves it back.
        var level = Node(gameMenu, "LEVEL", 0, 2000);
        var win = level.AddComponent<Animator>();
        win.AddRestPosition("IsOpened", true, new Vector3(0, 0));
        win.AddRestPosition("IsOpened", false, new Vector3(0, 2000));
        Node(level, "WinAndFlagsPanel/Text").AddComponent<Text>();
        Node(level, "WinAndFlagsPanel/FlagImage").AddComponent<Image>();
        Node(level, "WinAndFlagsPanel/FlagText").AddComponent<Text>();
        Node(level, "NextButton/Text").AddComponent<Text>();
        var coins = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            // A few units to the right of ScorePanel, coin 0 the farthest, at the home that
            // GameController keeps for each coin (y 0, z -2).
            coins[i] = Node(level, "Coin" + (i + 1));
            coins[i].transform.localPosition = new Vector3(305 - i, 0, -2);
            coins[i].AddComponent<Image>();
        }

        var victory = Node(gameMenu, "Victory");
        victory.AddComponent<Image>();
        Node(victory, "VictoryImage").AddComponent<Image>();
        Node(victory, "Update/Text").AddComponent<Text>();
        victory.SetActive(false);
        var addCoinPanel = Node(gameMenu, "AddCoinPannel");
        // Node(addCoinPanel, panel) finds the panel made by the Text paths. Only AddCoin stays
        // active, and the whole AddCoinPannel starts inactive.
        foreach (string panel in new[] { "AddCoin", "NoInternet", "Totryletter" })
        {
            Node(addCoinPanel, panel + "/Text").AddComponent<Text>();
            Node(addCoinPanel, panel + "/SmotretReklammaButton/Text").AddComponent<Text>();
            Node(addCoinPanel, panel).SetActive(panel == "AddCoin");
        }
        addCoinPanel.SetActive(false);

        // LevelTile is built in the scene like any object, then Engine.Asset takes it out of the
        // roots, so lookups and raycasts never see it; only copies made with Instantiate join the
        // scene.
        var tile = new GameObject("LevelTile");
        tile.AddComponent<BoxCollider2D>();
        tile.AddComponent<Button>();
        Node(tile, "Picture").AddComponent<Image>();
        Node(tile, "Label").AddComponent<Text>();
        Node(tile, "Won").SetActive(false);
        Node(tile, "Flag").AddComponent<Image>();
        Node(tile, "Number").AddComponent<Text>();

        var scripts = new GameObject("GameController");
        var ls = scripts.AddComponent<LevelScript>();
        // Engine keeps behaviours in the order they were added, so in every Frame LevelScript's
        // Start, and likewise its Update, runs before GameController's.
        var gc = scripts.AddComponent<GameController>();
        ls.LevelsPrefab = Engine.Asset(tile);
        ls.LevelsViborCanvasGameobject = levelSelect;
        ls.Mesto = mesto.transform;
        ls.Mesto2 = mesto2.transform;
        ls.gc = gc;

        gc.ls = ls;
        gc.Xy = xy;
        gc.Level = level;
        gc.countRightText = gameMenu.transform.Find("countRightText").GetComponent<Text>();
        gc.LevelText = gameMenu.transform.Find("LevelText").GetComponent<Text>();
        gc.CapitalText = gameMenu.transform.Find("CapitalText").GetComponent<Text>();
        gc.Victory = victory;
        gc.MainMenu = mainMenu;
        gc.GameMenu = gameMenu;
        // The order is MainMenu on, MainMenu off, GameMenu on, GameMenu off; only the on icons
        // start with their Image enabled.
        gc.Sounds = new[] { SoundIcon(mainMenu, true), SoundIcon(mainMenu, false), SoundIcon(gameMenu, true), SoundIcon(gameMenu, false) };
        gc.RightAnime = new[] { Node(gameMenu, "RightAnime1").transform, Node(gameMenu, "RightAnime2").transform };
        gc.Click = Clip("Click");
        gc.Wrong = Clip("Wrong");
        gc.Right = Clip("Right");
        gc.VictorySound = Clip("VictorySound");
        gc.CoinSound = Clip("CoinSound");
        gc.CoinOut = Clip("CoinOut");
        gc.WinLevel = Clip("WinLevel");
        gc.NextButtonGameobject = level.transform.Find("NextButton").gameObject;
        gc.Right1 = markers[0];
        gc.Right2 = markers[1];
        gc.Pics = pics;
        gc.CoinsUp = coins;
        gc.ScorePanel = gameMenu.transform.Find("ScorePanel");

        // Test's Awake runs inside AddComponent, before klor and mainMenun are set.
        var test = mainMenu.AddComponent<Test>();
        test.klor = icon;
        test.mainMenun = mainMenu;
    }

    // A full screen of the given size at (x, 0), with its background Image and an Animation.
    static GameObject Screen(GameObject parent, string name, float x, float width, float height)
    {
        var screen = parent == null ? new GameObject(name) : Node(parent, name);
        screen.transform.localPosition = new Vector3(x, 0);
        ((RectTransform)screen.transform).size = new Vector2(width, height);
        screen.AddComponent<Image>();
        screen.AddComponent<Animation>();
        return screen;
    }

    // The object at the path under parent, made with those on the way if missing, at (x, y).
    static GameObject Node(GameObject parent, string path, float x = 0, float y = 0)
    {
        // Walks the path one name at a time: for "Language/FlagImage", after the button loop,
        // Language is found and only FlagImage is made.
        Transform node = parent.transform;
        foreach (string part in path.Split('/'))
        {
            Transform child = node.Find(part);
            if (child == null)
            {
                child = new GameObject(part).transform;
                child.SetParent(node, false);
            }
            node = child;
        }
        if (x != 0 || y != 0)
            node.localPosition = new Vector3(x, y);
        return node.gameObject;
    }

    static GameObject SoundIcon(GameObject screen, bool on)
    {
        var icon = Node(screen, on ? "SoundOn" : "SoundOff");
        icon.AddComponent<Image>().enabled = on;
        return icon;
    }

    static AudioClip Clip(string name) => new AudioClip { name = name };
}

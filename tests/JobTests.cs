// One short test a job of the game, driven as a player would through the stand-in frame loop.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts the game again through GameTest and then plays it with taps, keys, waits and
/// direct calls on the controller. It checks labels, positions, saved PlayerPrefs and printed
/// lines. Saved prefs are given as lines such as "CoinsText 70". Vector3 results are compared
/// through Equals, so values within 1e-5 of each other match.
/// </summary>
public class JobTests : GameTest
{
    [Fact]
    public void LaunchPicksTheLanguageFirstAndRestoresTheSavedGameLater()
    {
        // Each tuple holds a UI culture, the LanguageNumber it should save and the label it should
        // show. "de" is none of the game's languages and is expected to fall back to 0, the same
        // as Russian.
        foreach (var (culture, language, label) in new[] { ("ru", 0, "Русский"), ("en", 2, "English"), ("ko", 4, "한국어"), ("de", 0, "Русский") })
        {
            LaunchIn(culture);
            Assert.Equal(language, PlayerPrefs.GetInt("LanguageNumber"));
            Assert.Equal(label, TextOf("Language/Text"));
        }
        // These checks read the last launch of the loop, which had no saved prefs, so they see the
        // defaults: level 1 and 100 coins on both score panels.
        Assert.Equal(1, PlayerPrefs.GetInt("NumberQ"));
        Assert.Equal("100", TextOf("GameMenu/ScorePanel/Text"));
        Assert.Equal("100", TextOf("LevelS/UpMenu/ScorePanel/Text"));
        // Index 39 is the fortieth tile, and 153 tiles show the comingsoon picture.
        var tiles = gc.ls.LevelViborMenu;
        Assert.Equal("Гватемала - Гватемала", tiles[39].GetComponentInChildren<Text>().text);
        Assert.Equal(153, tiles.Count(t => t.transform.GetChild(0).GetComponent<Image>().sprite.name == "comingsoon"));

        // Saved values win over the culture. LanguageNumber 2 gives English, "Sound no" turns the
        // icon pattern over, NumberQ 7 sets the level label, and WIN3 marks only tile 3 as won.
        Launch("LanguageNumber 2", "CoinsText 70", "Sound no", "NumberQ 7", "WIN3 3");
        Assert.Equal("English", TextOf("Language/Text"));
        Assert.Equal("70", TextOf("GameMenu/ScorePanel/Text"));
        Assert.Equal(new[] { false, true, false, true }, gc.Sounds.Select(s => s.GetComponent<Image>().enabled));
        Assert.Equal("Lv. 7", TextOf("LevelText"));
        Assert.True(Find("Level3/Won").activeSelf);
        Assert.False(Find("Level4/Won").activeSelf);

        // A saved NumberQ of 41 is expected to show as level 1.
        Launch("WIN40 40", "NumberQ 41");
        Assert.Equal("Lv. 1", TextOf("LevelText"));
    }

    [Fact]
    public void MainMenuButtons()
    {
        Launch();
        // Start moves the level select to x 0 and the main menu to -1300. Language turns its panel
        // on with the first call and off with the second.
        gc.MainMenuControl("Start");
        Assert.Equal(new Vector3(0, 0), At("Mesto2"));
        Assert.Equal(new Vector3(-1300, 0), At("MainMenu"));
        gc.MainMenuControl("Language");
        Assert.True(Find("LanguagePanel").activeSelf);
        gc.MainMenuControl("Language");
        Assert.False(Find("LanguagePanel").activeSelf);
        // Clears the earlier output. The filter below drops click sounds, which leaves the two
        // store links and the quit at indexes 0 to 2.
        Printed();
        gc.MainMenuControl("Update");
        gc.MainMenuControl("OtherGames");
        gc.MainMenuControl("Exit");
        string[] lines = Printed().Where(l => l != "sound Click").ToArray();
        Assert.StartsWith("open market://details?id=", lines[0]);
        Assert.StartsWith("open market://search?q=pub:", lines[1]);
        Assert.Equal("quit", lines[2]);
        Assert.True(Engine.Quit);
    }

    [Fact]
    public void ChosenLanguageRelabelsAndIsSaved()
    {
        Launch();
        gc.choiceLanguage(2);
        Assert.Equal("English", TextOf("Language/Text"));
        Assert.Equal("Help", TextOf("Help/Text"));
        Assert.Equal("Armenia - Yerevan", TextOf("Level1/Label"));
        Assert.Equal(2, PlayerPrefs.GetInt("LanguageNumber"));

        // The pref is written directly, which shows that LanguageMenu relabels from the saved
        // LanguageNumber; 4 gives Korean.
        PlayerPrefs.SetInt("LanguageNumber", 4);
        gc.LanguageMenu();
        Assert.Equal("한국어", TextOf("Language/Text"));
        Assert.Equal("아르메니아 - 예레반", TextOf("Level1/Label"));
    }

    [Fact]
    public void SoundSwitchFlipsTheIconsAndSilencesTheGame()
    {
        Launch();
        OpenLevel(1);
        // After the switch, one tap plus Help counts 2/5 and prints no line that starts with
        // "sound". A second switch saves "yes".
        gc.SoundOnOffIcon();
        Assert.Equal(new[] { false, true, false, true }, gc.Sounds.Select(s => s.GetComponent<Image>().enabled));
        Assert.Equal("no", PlayerPrefs.GetString("Sound"));
        Printed();
        Engine.Tap("Pic1/Right1");
        gc.Help();
        Assert.Equal("2/5", TextOf("countRightText"));
        Assert.DoesNotContain(Printed(), l => l.StartsWith("sound"));
        gc.SoundOnOffIcon();
        Assert.Equal("yes", PlayerPrefs.GetString("Sound"));
    }

    [Fact]
    public void TileOpensItsLevel()
    {
        // Only WIN5 is saved, so level 3 opens with every fill at 0. After a fresh launch, level 5
        // opens with every fill at 1 and 5/5.
        Launch("WIN5 5");
        OpenLevel(3);
        Assert.Equal(3, PlayerPrefs.GetInt("NumberQ"));
        Assert.Equal("Lv. 3", TextOf("LevelText"));
        Assert.Equal("Австрия - Вена", TextOf("CapitalText"));
        Assert.Equal("Pics/3_2", gc.Pics[1].GetComponent<Image>().sprite.name);
        Assert.All(Fills(), f => Assert.Equal(0, f));
        Assert.Equal("0/5", TextOf("countRightText"));
        Assert.Equal(new Vector3(-1300, 0), At("Mesto2"));
        Assert.Contains("banner shown", Printed());

        Launch("WIN5 5");
        OpenLevel(5);
        Assert.All(Fills(), f => Assert.Equal(1, f));
        Assert.Equal("5/5", TextOf("countRightText"));
    }

    [Fact]
    public void FindingAllFiveWinsTheLevelAndFiveCoins()
    {
        Launch();
        OpenLevel(1);
        // The same difference tapped in both pictures counts once, so the count is 1/5.
        Engine.Tap("Pic1/Right1");
        Engine.Tap("Pic2/Right1");
        Assert.Equal("1/5", TextOf("countRightText"));
        // A tap 300 to the right of and 200 below the first picture's position hits no difference.
        // It plays Wrong and moves the Xy marker onto the tap point.
        Vector3 miss = gc.Pics[0].transform.position + new Vector3(300, -200);
        Printed();
        Engine.Tap(miss);
        Assert.Contains("sound Wrong", Printed());
        Assert.Equal(miss, gc.Xy.transform.position);

        // The win brings LEVEL to y 0 with the flag caption, saves WIN1 and moves NumberQ to 2.
        // Next stays hidden until the 3 s wait, and the coins then go from 100 to 105.
        FindAll();
        Assert.Contains("sound WinLevel", Printed());
        Assert.Equal(0, At("LEVEL").y);
        Assert.Equal("Армения - Ереван", TextOf("FlagText"));
        Assert.Equal(1, PlayerPrefs.GetInt("WIN1"));
        Assert.True(Find("Level1/Won").activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("NumberQ"));
        Assert.False(gc.NextButtonGameobject.activeSelf);
        Engine.Wait(3);
        Assert.Equal(105, PlayerPrefs.GetInt("CoinsText"));
        Assert.Equal("105", TextOf("GameMenu/ScorePanel/Text"));
        Assert.True(gc.NextButtonGameobject.activeSelf);
    }

    [Fact]
    public void NextLoadsTheNextLevelAndShowsTheInterstitialByItsRule()
    {
        Launch();
        OpenLevel(1);
        // The first Next shows no interstitial and the second shows one. Each Next leaves LEVEL at
        // y 2000.
        Win();
        gc.NextGame();
        Assert.Equal("Lv. 2", TextOf("LevelText"));
        Assert.Equal(2000, At("LEVEL").y);
        Assert.DoesNotContain("interstitial shown", Printed());
        Win();
        gc.NextGame();
        Assert.Equal("Lv. 3", TextOf("LevelText"));
        Assert.Contains("interstitial shown", Printed());

        // With every level won, Next from level 40 is expected to show the Victory panel.
        Launch(Enumerable.Range(1, 39).Select(i => $"WIN{i} {i}").Append("NumberQ 40").ToArray());
        OpenLevel(40);
        Win();
        gc.NextGame();
        Assert.True(gc.Victory.activeSelf);
    }

    [Fact]
    public void BackAndEscapeStepBackAScreen()
    {
        Launch();
        gc.MainMenuControl("Start");
        // Back from the level select brings the main menu to 0 and puts the level select at 1300.
        gc.BackToMenu();
        Assert.Equal(new Vector3(0, 0), At("MainMenu"));
        Assert.Equal(new Vector3(1300, 0), At("Mesto2"));

        OpenLevel(1);
        Engine.Key(KeyCode.Escape);
        Assert.Equal(new Vector3(0, 0), At("Mesto2"));

        Engine.Tap("Level2");
        FindAll();
        // Right after a win, Back is expected to do nothing. After 3 s it returns to the level
        // select with LEVEL at 2000, and 4 s later every CoinsUp coin is active, the first at
        // (305, 0, -2).
        gc.BackToMenu();
        Assert.Equal(new Vector3(-1300, 0), At("Mesto2"));
        Engine.Wait(3);
        gc.BackToMenu();
        Assert.Equal(new Vector3(0, 0), At("Mesto2"));
        Assert.Equal(2000, At("LEVEL").y);
        Engine.Wait(4);
        Assert.All(gc.CoinsUp, c => Assert.True(c.activeSelf));
        Assert.Equal(new Vector3(305, 0, -2), gc.CoinsUp[0].transform.localPosition);
    }

    [Fact]
    public void HelpRevealsADifferenceForCoinsOrOpensTheCoinPanel()
    {
        Launch();
        OpenLevel(1);
        Engine.Tap("Pic1/Right1");
        // With one difference found, Help fills the next marker, counts 2/5 and takes 25 of the
        // 100 coins.
        gc.Help();
        Assert.Equal(new float[] { 1, 1, 0, 0, 0 }, Fills().Take(5));
        Assert.Equal("2/5", TextOf("countRightText"));
        Assert.Equal(75, PlayerPrefs.GetInt("CoinsText"));
        Assert.Equal("75", TextOf("LevelS/UpMenu/ScorePanel/Text"));

        // With only 10 coins, Help opens the AddCoin panel instead, and taps on the pictures are
        // ignored while it is open.
        Launch("CoinsText 10");
        OpenLevel(1);
        gc.Help();
        Assert.True(Find("AddCoinPannel/AddCoin").activeInHierarchy);
        Engine.Tap("Pic1/Right1");
        Assert.Equal("0/5", TextOf("countRightText"));
    }

    [Fact]
    public void CoinPanelPausesAndAdsPayThirtyCoins()
    {
        Launch();
        OpenLevel(1);
        gc.AddCoins();
        Engine.Tap("Pic1/Right1");
        Assert.Equal("0/5", TextOf("countRightText"));
        gc.AddCoinsClose();
        Engine.Tap("Pic1/Right1");
        Assert.Equal("1/5", TextOf("countRightText"));

        // Each paid video adds 30 about 1.2 s after it is shown, taking the coins from 100 to 130.
        gc.AlmazMenuAds();
        Assert.Contains("rewarded video shown", Printed());
        Engine.Wait(1.2f);
        Assert.Equal("130", TextOf("GameMenu/ScorePanel/Text"));
        // With AdsToGive off, this video still shows and pays, taking the coins to 160.
        Engine.AdsToGive = false;
        gc.AlmazMenuAds();
        Assert.Contains("rewarded video shown", Printed());
        Engine.Wait(1.2f);
        Assert.Equal(160, PlayerPrefs.GetInt("CoinsText"));
        Application.internetReachability = NetworkReachability.NotReachable;
        gc.AlmazMenuAds();
        Assert.True(Find("NoInternet").activeSelf);
        // With the network back and AdsToGive still off, Totryletter opens and nothing is paid.
        // With AdsToGive on, the Unity ad pays 30 more, taking the coins to 190.
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        gc.AlmazMenuAds();
        Assert.True(Find("Totryletter").activeSelf);
        Assert.Equal(160, PlayerPrefs.GetInt("CoinsText"));
        Engine.AdsToGive = true;
        gc.AlmazMenuAds();
        Assert.Contains("unity ad rewardedVideo", Printed());
        Engine.Wait(1.2f);
        Assert.Equal(190, PlayerPrefs.GetInt("CoinsText"));

        Launch("NumberQ 1", "WIN1 1");
        // Closing the panel while a won level is current shows every fill at 1.
        gc.AddCoinsClose();
        Assert.All(Fills(), f => Assert.Equal(1, f));
    }

    [Fact]
    public void IconIsPlacedByTheMenuWidth()
    {
        Launch();
        Assert.Equal(new Vector3(150, -153), At("MainMenu/Icon"));
    }
}

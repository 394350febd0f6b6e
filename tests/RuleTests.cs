// The rules that the jobs rest on: the marker table's scaling, Next's scan of the won levels,
// which tiles open, and one back step for each press of Escape.
using System.Linq;
using UnityEngine;
using Xunit;

public class RuleTests : GameTest
{
    [Fact]
    public void MarkerTableIsScaledOnlyForALargerPicture()
    {
        Launch();
        // The default table puts Right1[0] at (-231, 188.4). With the picture resized to 1418.38
        // by 901.194, RefreshGame is expected to double Right2[0] to (-462, 376.8), checked to 2
        // decimal places.
        Assert.Equal(new Vector3(-231, 188.4f, -1), gc.Right1[0].transform.localPosition);
        ((RectTransform)gc.Pics[0].transform).size = new Vector2(1418.38f, 901.194f);
        gc.RefreshGame();
        Vector3 scaled = gc.Right2[0].transform.localPosition;
        Assert.Equal(-462, scaled.x, 2);
        Assert.Equal(376.8f, scaled.y, 2);
    }

    [Fact]
    public void NextSkipsWonLevelsAndAfterTheLastGoesBackToTheFirstNotWon()
    {
        Launch("WIN2 2");
        OpenLevel(1);
        Win();
        gc.NextGame();
        Assert.Equal("Lv. 3", TextOf("LevelText"));

        // Range(18, 22) saves WIN18 to WIN39, so Next from level 17 skips them all and lands on
        // 40.
        Launch(Enumerable.Range(18, 22).Select(i => $"WIN{i} {i}").ToArray());
        OpenLevel(17);
        Win();
        gc.NextGame();
        Assert.Equal("Lv. 40", TextOf("LevelText"));

        // With only level 5 not won, Next from level 40 wraps to 5 and shows no Victory.
        Launch(Enumerable.Range(1, 39).Where(i => i != 5).Select(i => $"WIN{i} {i}").Append("NumberQ 40").ToArray());
        OpenLevel(40);
        Win();
        gc.NextGame();
        Assert.Equal("Lv. 5", TextOf("LevelText"));
        Assert.False(gc.Victory.activeSelf);
    }

    [Fact]
    public void OnlyLevelTilesOneToFortyOpenAndEachOnce()
    {
        Launch();
        // Tile 41 leaves the level select at 0. Level 2 opens once, and its tile is ignored after
        // Back.
        OpenLevel(41);
        Assert.Equal(new Vector3(0, 0), At("Mesto2"));
        Engine.Tap("Level2");
        Assert.Equal(2, PlayerPrefs.GetInt("NumberQ"));
        gc.BackToMenu();
        Engine.Tap("Level2");
        Assert.Equal(new Vector3(0, 0), At("Mesto2"));
    }

    [Fact]
    public void EscapeStepsBackOncePerPress()
    {
        Launch();
        OpenLevel(1);
        Engine.Key(KeyCode.Escape);
        // Two presses in a row step back only one screen. After 0.2 s a third press reaches the
        // main menu at 1300.
        Engine.Key(KeyCode.Escape);
        Assert.Equal(new Vector3(0, 0), At("Mesto2"));
        Engine.Wait(0.2f);
        Engine.Key(KeyCode.Escape);
        Assert.Equal(new Vector3(1300, 0), At("Mesto2"));
    }
}

/*
 * Opens the results screen with the outcome, level and unlocked level written to preferences
 * beforehand. It then checks the dialogs, the unlocking rule and the scene each button leads to.
 * Results writes those three keys before opening the scene, so every case sets up the state the
 * screen reads at start.
 */
using UnityEngine;
using Xunit;

public class ResultsTests : GameTest
{
    static GameOver Results(string result, int level, int unlocked)
    {
        PlayerPrefs.SetString("GameOver", result);
        PlayerPrefs.SetInt("LevelID", level);
        PlayerPrefs.SetInt("UnlockedLevel", unlocked);
        Open("GameOver");
        return Find<GameOver>("GameOver");
    }

    [Fact]
    public void LevelCompleteUnlocksTheNextLevelAndTheButtonsLeave()
    {
        PlayerPrefs.SetInt(MoPubAds._RemoveAdPrefs, 1);
        // Level 3 with 3 unlocked is the newest level, so finishing it raises UnlockedLevel to 4.
        GameOver results = Results("LevelComplete", 3, 3);
        Assert.True(results.levelCompleteDialogue.activeSelf);
        Assert.Equal(4, PlayerPrefs.GetInt("UnlockedLevel"));
        Assert.False(results.removeAds.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("FreeMode"));
        results.OnReview();
        Assert.Equal(1, PlayerPrefs.GetInt("RateUs"));

        results.OnNext();
        Assert.Equal(4, PlayerPrefs.GetInt("LevelID"));
        Host.Frame();
        Assert.Equal("GamePlay", Application.loadedLevelName);

        // Restarting is expected to move the counter from 1 to 4. It is set first so the check
        // does not depend on an earlier value.
        GamePlay.count = 1;
        Results("Crashed", 4, 4).OnRestart();
        Assert.Equal(4, GamePlay.count);
        Host.Frame();
        Assert.Equal("GamePlay", Application.loadedLevelName);
        Assert.Equal(4, PlayerPrefs.GetInt("LevelID"));

        Results("Time'sUp", 4, 4).OnHome();
        Host.Frame();
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void NewInstallFinishingLevelOneUnlocksLevelTwo()
    {
        // No UnlockedLevel is written here, yet finishing level 1 is still expected to yield 2.
        PlayerPrefs.SetString("GameOver", "LevelComplete");
        PlayerPrefs.SetInt("LevelID", 1);
        Open("GameOver");
        Assert.Equal(2, PlayerPrefs.GetInt("UnlockedLevel"));
    }

    [Theory]
    [InlineData("Time'sUp", false, false, true)]
    [InlineData("LevelComplete", true, false, false)]
    [InlineData("Crashed", false, true, false)]
    [InlineData("TrafficSignalViolation", false, true, false)]
    public void EachResultShowsItsDialog(string result, bool complete, bool crashed, bool timesUp)
    {
        GameOver results = Results(result, 1, 5);
        Assert.Equal(complete, results.levelCompleteDialogue.activeSelf);
        Assert.Equal(crashed, results.levelFailDialogue.activeSelf);
        Assert.Equal(timesUp, results.TimesUpDialogue.activeSelf);
        Assert.True(results.removeAds.activeSelf);
    }

    [Theory]
    [InlineData(2, 5, 5, true)]
    [InlineData(10, 10, 11, false)]
    [InlineData(11, 11, 11, true)]
    public void OnlyTheNewestLevelUpToTenUnlocksAndLevelTenHidesNext(int level, int unlocked, int unlockedAfter, bool next)
    {
        GameOver results = Results("LevelComplete", level, unlocked);
        Assert.Equal(unlockedAfter, PlayerPrefs.GetInt("UnlockedLevel"));
        Assert.Equal(next, results.NextButton.activeSelf);
    }
}

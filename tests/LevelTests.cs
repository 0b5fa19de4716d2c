/*
 * Checks how GamePlay opens each level, how switched-off tasks move it on, when it reaches the
 * GameOver scene and what its pause and menu buttons do. Play sets LevelID and FreeModeCarID, so
 * each row picks its level and vehicle, and FreeMode is set beforehand where a test needs it.
 * Scene changes made by the scripts are read one frame later.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest
{
    /// <summary>
    /// The columns are the level and the vehicle, then the objective text, the DropPints child that
    /// should be on and the EmptyObjects index where the ThirdPerson player should stand. A -1
    /// skips that place check.
    /// </summary>
    [Theory]
    [InlineData(1, 1, "Go To The Car", 0, -1)]
    [InlineData(2, 2, "Go To The Car", 1, 4)]
    [InlineData(3, 1, "Go To The Car", 2, 2)]
    [InlineData(4, 2, "Go To The Car", 3, 8)]
    [InlineData(5, 1, "Go To The Jeep", 4, 5)]
    [InlineData(6, 1, "Drive The Truck To Fuel Pump", -1, -1)]
    [InlineData(7, 2, "Go To The Car", 6, 6)]
    [InlineData(8, 2, "Drive The Truck ", -1, -1)]
    [InlineData(9, 1, "Drive The Car To Truck ", 8, -1)]
    [InlineData(10, 2, "Go To The Car", 9, 7)]
    public void EachLevelStartsFrozenOnItsObjectiveFirstTaskAndPlaces(int level, int vehicle, string objective, int dropPoint, int playerSpawn)
    {
        GamePlay gamePlay = Play(level, vehicle);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(objective, gamePlay.objectiveDialog.transform.GetChild(0).GetChild(0).GetComponent<Text>().text);
        Assert.True(Child("Levels", level - 1).activeSelf);
        Assert.True(Child("Levels", level - 1, 0).activeSelf);
        Assert.True(gamePlay.vehicles[vehicle - 1].gameObject.activeSelf);
        // vehicles[2 - vehicle] is the unchosen one of the first two: vehicle 1 checks index 1
        // off, and vehicle 2 checks index 0 off.
        Assert.False(gamePlay.vehicles[2 - vehicle].gameObject.activeSelf);
        if (dropPoint >= 0)
        {
            Assert.True(Child("DropPints", dropPoint).activeSelf);
        }
        if (playerSpawn >= 0)
        {
            Assert.Equal(gamePlay.EmptyObjects[playerSpawn].transform.position, Child("ThirdPerson", 0).transform.position);
        }
        if (level == 1)
        {
            Assert.Equal(gamePlay.Plane.transform.position, gamePlay.vehicles[0].position);
        }
        if (level == 6 || level == 8)
        {
            Assert.True(gamePlay.trucks[vehicle - 1].activeSelf);
            // The truck levels put the follow camera on vehicles[13] for vehicle 1 and on
            // vehicles[16] for vehicle 2.
            Assert.Same(gamePlay.vehicles[vehicle == 1 ? 13 : 16], Child("GameCamera", 1).GetComponent<SmoothFollowCSharp>().target);
        }
        if (level == 9)
        {
            Assert.Same(gamePlay.vehicles[15], Child("GameCamera", 0).GetComponent<EVP.VehicleCameraController>().target);
        }

        // Sixty frames still leave time frozen; only OnObjectiveOK starts the level.
        Frames(60);
        Assert.Equal(0f, Time.timeScale);
        gamePlay.OnObjectiveOK();
        Assert.False(gamePlay.objectiveDialog.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void FreeModeOneShowsOnlyTheVehicleAndRunsWithoutALevel()
    {
        PlayerPrefs.SetInt("FreeMode", 1);
        GamePlay gamePlay = Play(1, 2);
        gamePlay.OnObjectiveOK();
        Frames(60);
        Assert.True(gamePlay.vehicles[1].gameObject.activeSelf);
        Assert.False(Child("Levels", 0).activeSelf);
        // FreeMode 1 runs with no level, so after a second of play no ending has been stored.
        Assert.Equal("", PlayerPrefs.GetString("GameOver"));
    }

    [Fact]
    public void HintOkHidesTheHintAndUnfreezesTheLevel()
    {
        GamePlay gamePlay = Play(1);
        gamePlay.OnhintOK();
        Assert.False(gamePlay.hint.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void SwitchedOffTasksMoveTheLevelOnAndTheLastOpensGameOverFiveSecondsLater()
    {
        PlayerPrefs.SetInt("FreeMode", 2);
        GamePlay gamePlay = Play(2);
        gamePlay.OnObjectiveOK();
        Transform level = Child("Levels", 1).transform;
        // In FreeMode 2 on level 2, switching off a task makes the next one active and advances
        // the index within one frame. TaskID follows a frame after that.
        for (int task = 0; task < 2; task++)
        {
            level.GetChild(task).gameObject.SetActive(false);
            Host.Frame();
            Assert.Equal(task + 1, gamePlay.currentTaskIndex);
            Assert.True(level.GetChild(task + 1).gameObject.activeSelf);
            Host.Frame();
            Assert.Equal(task + 1, PlayerPrefs.GetInt("TaskID"));
        }

        level.GetChild(2).gameObject.SetActive(false);
        Frames(2);
        Assert.Equal("LevelComplete", PlayerPrefs.GetString("GameOver"));
        // Once the ending is stored, 49 frames of 0.1 s (4.9 s) keep GamePlay, and two more (5.1
        // s) open GameOver.
        Frames(49, 0.1f);
        Assert.Equal("GamePlay", Application.loadedLevelName);
        Frames(2, 0.1f);
        Assert.Equal("GameOver", Application.loadedLevelName);
    }

    static void FinishLevelOne()
    {
        // The frame in between lets the level move on to the second task before that one is
        // switched off.
        Child("Levels", 0, 0).SetActive(false);
        Host.Frame();
        Child("Levels", 0, 1).SetActive(false);
    }

    [Fact]
    public void FinishedLevelOpensGameOverOnlyInFreeModeTwoAndOnGameTime()
    {
        GamePlay gamePlay = Play(1);
        gamePlay.OnObjectiveOK();
        FinishLevelOne();
        // Outside FreeMode 2 the level still stores LevelComplete, but ten seconds of frames do
        // not leave GamePlay.
        Frames(100, 0.1f);
        Assert.Equal("LevelComplete", PlayerPrefs.GetString("GameOver"));
        Assert.Equal("GamePlay", Application.loadedLevelName);

        PlayerPrefs.SetInt("FreeMode", 2);
        gamePlay = Play(1);
        FinishLevelOne();
        // With the objective dialog still up, time is frozen, so ten seconds of frames do not
        // count toward the five-second wait. After OnObjectiveOK, 5.1 seconds do.
        Frames(100, 0.1f);
        Assert.Equal("GamePlay", Application.loadedLevelName);
        gamePlay.OnObjectiveOK();
        Frames(51, 0.1f);
        Assert.Equal("GameOver", Application.loadedLevelName);
    }

    [Fact]
    public void PauseResumeRestartAndLeaveFromGamePlay()
    {
        GamePlay gamePlay = Play(1);
        gamePlay.OnObjectiveOK();
        TimerPerLevel timer = Find<TimerPerLevel>("_Manager");
        AudioSource cameraAudio = Child("GameCamera", 0).GetComponent<AudioSource>();
        gamePlay.pausedialog();
        Assert.True(gamePlay.pausedialogue.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(timer.enabled);
        Assert.False(cameraAudio.enabled);
        gamePlay.OnResume();
        Assert.False(gamePlay.pausedialogue.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(timer.enabled);
        Assert.True(cameraAudio.enabled);

        // Restart is expected to put the hit count back to 4 and reload GamePlay with a new
        // _Manager.
        GamePlay.count = 1;
        gamePlay.OnRestart();
        Assert.Equal(4, GamePlay.count);
        Host.Frame();
        Assert.NotSame(gamePlay, Find<GamePlay>("_Manager"));
        Assert.Equal("GamePlay", Application.loadedLevelName);

        // One more frame runs after the reload before the new manager is used, just as Open runs
        // two frames.
        Host.Frame();
        gamePlay = Find<GamePlay>("_Manager");
        gamePlay.pausedialog();
        // Leaving from the pause dialog must set time back to 1 before MainMenu loads.
        gamePlay.gotoMainMenu();
        Assert.Equal(1f, Time.timeScale);
        Host.Frame();
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void UIManagerPausesClosesDialogsRestartsAndLeaves()
    {
        Play(1);
        UIManager ui = Find<UIManager>("_Manager");
        ui.pausedialog();
        Assert.True(ui.pausedialogue.activeSelf);
        ui.OnResume();
        Assert.False(ui.pausedialogue.activeSelf);
        ui.OnObjectiveOK();
        Assert.False(ui.objectiveDialog.transform.GetChild(1).gameObject.activeSelf);
        Assert.False(ui.objectiveDialog.transform.GetChild(0).gameObject.activeSelf);
        ui.OnHintOK();
        Assert.Null(GameObject.Find("Hint"));

        ui.OnRestart();
        Host.Frame();
        Assert.NotSame(ui, Find<UIManager>("_Manager"));
        // UIManager's main-menu button leads to LevelSelection, and carselect leads to
        // vehicleSelection.
        Find<UIManager>("_Manager").gotoMainMenu();
        Host.Frame();
        Assert.Equal("LevelSelection", Application.loadedLevelName);

        Play(1);
        Find<UIManager>("_Manager").carselect();
        Host.Frame();
        Assert.Equal("vehicleSelection", Application.loadedLevelName);
    }
}

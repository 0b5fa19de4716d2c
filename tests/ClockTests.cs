/*
 * Checks the level clock on _Manager and the countdown on TimeCounter as frames of a chosen length
 * pass. Play leaves time frozen until OnObjectiveOK, so the tests clear that dialog before
 * expecting either clock to move.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ClockTests : GameTest
{
    [Fact]
    public void LevelClockCountsDownAndShrinksTheFuelBar()
    {
        GamePlay gamePlay = Play(1);
        gamePlay.OnObjectiveOK();
        // Ten 1-second frames take the clock from 500 to 490 seconds, shown as 08:10, and the fuel
        // bar to 0.9996.
        Frames(10, 1f);
        Assert.Equal(490f, TimerPerLevel.time);
        Assert.Equal("08:10", Find<Text>("TimerText").text);
        Assert.Equal(1f - 10 * 0.00004f, GameObject.Find("FuelBar").transform.localScale.x, 5);
    }

    [Fact]
    public void LevelClockStandsStillWhileFrozenOrPausedAndEndsTheRunWhenTimeIsUp()
    {
        GamePlay gamePlay = Play(1);
        Frames(10, 1f);
        Assert.Equal(500f, TimerPerLevel.time);
        gamePlay.OnObjectiveOK();
        gamePlay.pausedialog();
        Frames(10, 1f);
        Assert.Equal(500f, TimerPerLevel.time);

        gamePlay.OnResume();
        // Five 100-second frames use up the 500 seconds. The scene is still GamePlay after them
        // and becomes GameOver, with Time'sUp, one frame later.
        Frames(5, 100f);
        Assert.Equal("GamePlay", Application.loadedLevelName);
        Host.Frame();
        Assert.Equal("Time'sUp", PlayerPrefs.GetString("GameOver"));
        Assert.Equal("GameOver", Application.loadedLevelName);
    }

    [Fact]
    public void CountdownShowsTheLevelsTimeAndTicksOnceASecond()
    {
        Play(1).OnObjectiveOK();
        TimeCounterRet counter = Find<TimeCounterRet>("TimeCounter");
        Assert.Equal("5:30", counter.timeText.text);
        counter.startTimer();
        // 0.9 s is short of a second and leaves 5:30; 0.2 s more makes 1.1 s and exactly one tick.
        Frames(1, 0.9f);
        Assert.Equal("5:30", counter.timeText.text);
        Frames(1, 0.2f);
        Assert.Equal("5:29", counter.timeText.text);
    }

    [Fact]
    public void EachLevelHasItsOwnStartTime()
    {
        string[] times = { "5:30", "7:30", "8:20", "9:30", "11:10", "11:30", "12:10", "13:30", "14:30", "15:30" };
        for (int level = 1; level <= 10; level++)
        {
            Play(level);
            Assert.Equal(times[level - 1], Find<Text>("TimeCounter").text);
        }
    }

    [Fact]
    public void CountdownRollsMinutesOverAndStopsAtZero()
    {
        Play(1).OnObjectiveOK();
        TimeCounterRet counter = Find<TimeCounterRet>("TimeCounter");
        counter.startTimer();
        // Seconds are padded but minutes are not. Starting from 330 s (5:30), 20 s later shows
        // 5:10, and the count holds at 0:00 past 330 s.
        string[] expected = { "5:10", "5:09", "5:00", "4:59", "0:00", "0:00" };
        int[] seconds = { 20, 21, 30, 31, 330, 340 };
        int elapsed = 0;
        for (int i = 0; i < seconds.Length; i++)
        {
            // Only the difference from the previous checkpoint is stepped, so elapsed stays equal
            // to the total seconds run.
            Frames(seconds[i] - elapsed, 1f);
            elapsed = seconds[i];
            Assert.Equal(expected[i], counter.timeText.text);
        }
    }
}

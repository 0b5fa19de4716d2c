/*
 * Drives checkpoints, chains, collisions and water by sending the trigger and collision messages a
 * physics engine would send. Checkpoint and Hit build a fresh object named and tagged with the
 * given string, and SendMessage hands its collider or collision to every script on the receiver.
 * Outcomes are read from object activity, GamePlay state, the GameOver pref and the loaded scene,
 * which changes one frame after the ending is stored.
 */
using UnityEngine;
using Xunit;

public class CheckpointTests : GameTest
{
    /// <summary>
    /// Puts the seven level prompts in one array, so a test can require that exactly one shows,
    /// whichever level it runs.
    /// </summary>
    static GameObject[] Sitters(targetdetection detection)
    {
        return new[] { detection.Lonesitter, detection.Ltwositter, detection.LthreeSitterOne, detection.LfourSitter, detection.Lfivesitter, detection.LsevenSitter, detection.LtenSitter };
    }

    [Fact]
    public void SitterPromptTakesTheCarAndTheLastCheckpointCompletesLevelOne()
    {
        GamePlay gamePlay = Play(1);
        gamePlay.OnObjectiveOK();
        GameObject player = GameObject.Find("Player");
        targetdetection detection = player.GetComponent<targetdetection>();
        Collider sitterTrigger = Checkpoint("LoneTone");
        player.SendMessage("OnTriggerEnter", sitterTrigger);
        Assert.True(detection.Lonesitter.activeSelf);
        player.SendMessage("OnTriggerExit", sitterTrigger);
        Assert.False(detection.Lonesitter.activeSelf);

        player.SendMessage("OnTriggerEnter", sitterTrigger);
        // Accepting should freeze time, move level one from its first task to its second, and give
        // the main camera's vehicle controller vehicles[3].
        detection.levelOne();
        Assert.Equal(0f, Time.timeScale);
        Assert.False(detection.Lonesitter.activeSelf);
        Assert.False(Child("Levels", 0, 0).activeSelf);
        Assert.True(Child("Levels", 0, 1).activeSelf);
        Assert.Same(gamePlay.vehicles[3], Camera.main.GetComponent<EVP.VehicleCameraController>().target);

        // The second checkpoint is touched only after the dialog is cleared and a frame has run.
        gamePlay.OnObjectiveOK();
        Host.Frame();
        GameObject.Find("Vehicle3").SendMessage("OnTriggerEnter", Checkpoint("LoneTtwo"));
        Assert.Equal("LevelComplete", PlayerPrefs.GetString("GameOver"));
        Host.Frame();
        Assert.Equal("GameOver", Application.loadedLevelName);
    }

    /// <summary>
    /// entry is the message that accepts the first checkpoint's prompt, or null for levels whose
    /// first checkpoint shows none. tags lists the checkpoints in stage order.
    /// </summary>
    [Theory]
    [InlineData(2, "LevelTwo", "LtwoTone", "LtwoTtwo", "LtwoTthree")]
    [InlineData(3, "LevelThreeTone", "LthreeTone", "LthreeTtwo", "LthreeTthree", "LthreeTfour")]
    [InlineData(4, "levelfour", "lfourTone", "lfourTtwo", "lfourTthree")]
    [InlineData(5, "levelfive", "LfiveTone", "LfiveTtwo", "LfiveTthree")]
    [InlineData(6, null, "lsixTone", "lsixTtwo", "lsixTthree", "lsixTfour")]
    [InlineData(7, "levelseven", "lsevenTone", "lsevenTtwo", "lsevenTthree")]
    [InlineData(8, null, "leightTone", "leightTtwo", "leightTthree", "leightTfour", "leightTfive")]
    [InlineData(9, null, "lnineTone", "lnineTtwo", "lnineTthree", "lnineTfour")]
    [InlineData(10, "levelten", "ltenTone", "ltenTtwo", "ltenTthree", "ltenTfour", "ltenTfive")]
    public void EachLevelsCheckpointsStepItsStagesToLevelComplete(int level, string entry, params string[] tags)
    {
        GamePlay gamePlay = Play(level);
        GameObject car = GameObject.Find("Vehicle3");
        targetdetection detection = car.GetComponent<targetdetection>();
        Transform stages = Child("Levels", level - 1).transform;
        for (int stage = 1; stage <= tags.Length; stage++)
        {
            // Every stage but the last ends with time frozen (checked below), so each stage starts
            // by clearing the dialog and running two frames.
            gamePlay.OnObjectiveOK();
            Frames(2);
            Collider checkpoint = Checkpoint(tags[stage - 1]);
            car.SendMessage("OnTriggerEnter", checkpoint);
            if (stage == 1 && entry != null)
            {
                // Exactly one prompt may show. Leaving hides it, and the entry message accepts it
                // without leaving any prompt visible.
                Assert.Single(Sitters(detection), sitter => sitter.activeSelf);
                car.SendMessage("OnTriggerExit", checkpoint);
                Assert.DoesNotContain(Sitters(detection), sitter => sitter.activeSelf);
                car.SendMessage("OnTriggerEnter", checkpoint);
                car.SendMessage(entry);
                Assert.DoesNotContain(Sitters(detection), sitter => sitter.activeSelf);
            }
            if (stage == tags.Length)
            {
                Assert.Equal("LevelComplete", PlayerPrefs.GetString("GameOver"));
                Host.Frame();
                Assert.Equal("GameOver", Application.loadedLevelName);
                return;
            }
            // For stage 1 of level 2, child 0 of the level must now be off and child 1 on. The
            // task index only catches up one frame later.
            Assert.Equal(0f, Time.timeScale);
            Assert.False(stages.GetChild(stage - 1).gameObject.activeSelf);
            Assert.True(stages.GetChild(stage).gameObject.activeSelf);
            // These two checkpoints are expected to set the level clock to 800 seconds, and
            // ltenTfour sets it to 500.
            if (tags[stage - 1] == "lsixTone" || tags[stage - 1] == "leightTfour")
            {
                Assert.Equal(800f, TimerPerLevel.time);
            }
            if (tags[stage - 1] == "ltenTfour")
            {
                Assert.Equal(500f, TimerPerLevel.time);
            }
            Host.Frame();
            Assert.Equal(stage, gamePlay.currentTaskIndex);
        }
    }

    /// <summary>
    /// Each row gives the chain's trigger tag and the Canvas panel it opens. It also gives the
    /// Helicopter child it hides, the message that lowers the chain and the Hook child that becomes
    /// the chain end. The last values are the lifter and the DropPints child that the delivery
    /// switches off.
    /// </summary>
    [Theory]
    [InlineData(2, "Chain", 4, 0, "chainOpen", 0, "CarLifter", 1)]
    [InlineData(5, "l5chain", 5, 1, "chordOpen", 1, "JeepLifter", 4)]
    [InlineData(7, "l7chain", 6, 2, "chordchainOpen", 2, "LimoLifter", 6)]
    [InlineData(9, "l9chain", 8, 4, "levelninechain", 4, "LevelNineLifter", 8)]
    [InlineData(10, "l10chain", 7, 3, "leveltenchord", 3, "LevelTenLifter", 9)]
    public void ChainPanelLowersTheChainThatCarriesTheVehicleToThePlayer(int level, string chainTag, int panel, int helicopter, string lower, int chain, string lifterName, int dropPoint)
    {
        Play(level).OnObjectiveOK();
        GameObject hook = GameObject.Find("Hook");
        Assert.True(Child("Helicopter", helicopter).activeSelf);
        hook.SendMessage("OnTriggerEnter", Checkpoint(chainTag));
        Assert.True(Child("Canvas", panel).activeSelf);
        Assert.False(Child("Helicopter", helicopter).activeSelf);

        hook.SendMessage(lower);
        Transform chainEnd = hook.transform.GetChild(chain);
        Assert.True(chainEnd.gameObject.activeSelf);
        // Moving the chain end and running one frame checks that the lifter's first child follows
        // it while staying hidden.
        chainEnd.position = new Vector3(7, 8, 9);
        Host.Frame();
        GameObject lifter = GameObject.Find(lifterName);
        GameObject carried = lifter.transform.GetChild(0).gameObject;
        Assert.Equal(chainEnd.position, carried.transform.position);
        Assert.False(carried.activeSelf);

        // The player reaching the lifter should show the carried vehicle and hide the drop point.
        // It should also swap the lifter's second child for its third and close the panel.
        lifter.SendMessage("OnTriggerEnter", Checkpoint("Player"));
        Assert.True(carried.activeSelf);
        Assert.False(Child("DropPints", dropPoint, 0).activeSelf);
        Assert.False(lifter.transform.GetChild(1).gameObject.activeSelf);
        Assert.True(lifter.transform.GetChild(2).gameObject.activeSelf);
        Assert.False(Child("Canvas", panel).activeSelf);
    }

    [Fact]
    public void StoneOrTrafficCarHitHidesAHeart()
    {
        Play(1).OnObjectiveOK();
        GameObject car = GameObject.Find("Vehicle3");
        playerhealth health = car.GetComponent<playerhealth>();
        // GamePlay.count starts at 4 from GameTest. Each counted hit hides the heart at the index
        // count held before the hit, then lowers it: 4 to 3, then 3 to 2.
        car.SendMessage("OnCollisionEnter", Hit("Stone"));
        Assert.False(health.hearts[4].activeSelf);
        car.SendMessage("OnCollisionEnter", Hit("TrafficCar"));
        Assert.False(health.hearts[3].activeSelf);
        Assert.True(health.hearts[2].activeSelf);
        Assert.Equal(2, GamePlay.count);
    }

    [Fact]
    public void FifthHitEndsTheRunAsCrashedAndOtherTagsDoNothing()
    {
        Play(1).OnObjectiveOK();
        GameObject car = GameObject.Find("Vehicle3");
        car.SendMessage("OnCollisionEnter", Hit("Tree"));
        Assert.Equal(4, GamePlay.count);
        Assert.All(car.GetComponent<playerhealth>().hearts, heart => Assert.True(heart.activeSelf));
        // Four Stone hits take count from 4 down to 0 and the scene is still GamePlay a frame
        // later; only the fifth hit ends the run.
        for (int hit = 0; hit < 4; hit++)
        {
            car.SendMessage("OnCollisionEnter", Hit("Stone"));
        }
        Host.Frame();
        Assert.Equal("GamePlay", Application.loadedLevelName);
        car.SendMessage("OnCollisionEnter", Hit("Stone"));
        Assert.Equal("Crashed", PlayerPrefs.GetString("GameOver"));
        Host.Frame();
        Assert.Equal("GameOver", Application.loadedLevelName);
    }

    [Theory]
    [InlineData("Vehicle3")]
    [InlineData("Feet")]
    public void WaterEndsTheRunAsCrashed(string body)
    {
        Play(1).OnObjectiveOK();
        // The run ends whether Vehicle3 or Feet enters the water.
        GameObject.Find(body).SendMessage("OnTriggerEnter", Checkpoint("hillwater"));
        Assert.Equal("Crashed", PlayerPrefs.GetString("GameOver"));
        Host.Frame();
        Assert.Equal("GameOver", Application.loadedLevelName);
    }

    [Fact]
    public void AnyCollisionDestroysThePlane()
    {
        Play(1);
        GameObject.Find("Aeroplane").SendMessage("OnCollisionEnter", Hit("Untagged"));
        // Destroy takes effect at the end of a frame, so the plane can still be found until this
        // frame runs.
        Host.Frame();
        Assert.Null(GameObject.Find("Aeroplane"));
    }
}

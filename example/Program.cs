using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: the host opens the game on its main menu and plays level 1 as a player would,
/// printing the engine's log as it goes. Clicks are calls of the buttons' handlers, triggers are
/// OnTriggerEnter messages with a collider of the checkpoint's tag, and a second of frames runs
/// between the steps.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Host.Boot(Scenes.Build);
        Then("Main menu: Play");
        Find<MainMenu>("MainMenu").OnPlayClicked();
        Then("Vehicle selection: vehicle 1");
        Find<VehicleSelection>("VehicleSelection").SelectVehicle(Find<Button>("1"));
        Then("Level selection: level 1, Select");
        LevelSelection levelSelection = Find<LevelSelection>("LevelSelection");
        levelSelection.SelectLevel(Find<Button>("1"));
        levelSelection.OnSelect();
        Then("Objective: OK");
        Find<GamePlay>("_Manager").OnObjectiveOK();
        Then("The player walks into the car's sitter trigger");
        targetdetection player = Find<targetdetection>("Player");
        player.gameObject.SendMessage("OnTriggerEnter", Checkpoint("LoneTone"));
        Debug.Log("Sitter prompt shown: " + player.Lonesitter.activeSelf);
        Then("The player takes the car, objective: OK");
        player.levelOne();
        Find<GamePlay>("_Manager").OnObjectiveOK();
        Then("The car drives into the level's last checkpoint");
        GameObject.Find("Vehicle3").SendMessage("OnTriggerEnter", Checkpoint("LoneTtwo"));
        Then("Results");
        Debug.Log("Level complete dialog shown: " + Find<GameOver>("GameOver").levelCompleteDialogue.activeSelf);
        Debug.Log("Next");
        Find<GameOver>("GameOver").OnNext();
        Then("End");
        Debug.Log("Scene: " + Application.loadedLevelName);
        foreach (string key in new[] { "LevelID", "FreeModeCarID", "UnlockedLevel" })
        {
            Debug.Log(key + ": " + PlayerPrefs.GetInt(key));
        }
        Debug.Log("GameOver: " + PlayerPrefs.GetString("GameOver"));
    }

    // Runs a second of frames, then names the next step.
    static void Then(string step)
    {
        for (int i = 0; i < 60; i++)
        {
            Host.Frame();
        }
        Debug.Log("== " + step);
    }

    static T Find<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    static Collider Checkpoint(string tag)
    {
        GameObject checkpoint = new GameObject(tag);
        checkpoint.tag = tag;
        return checkpoint.AddComponent<Collider>();
    }
}

using System;
using System.IO;
using UnityEngine;
using Xunit;

// The tests share the engine's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh run of the game, on the main menu, and fails if a script logs an
/// exception or the engine an error.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly StringWriter log = new StringWriter();
    readonly TextWriter output = Console.Out;

    protected GameTest()
    {
        Console.SetOut(log);
        Host.Boot(Scenes.Build);
        GamePlay.count = 4;
    }

    public void Dispose()
    {
        Console.SetOut(output);
        Assert.DoesNotContain("Exception:", log.ToString());
        Assert.DoesNotContain("Error:", log.ToString());
    }

    protected static void Frames(int count, float seconds = 1f / 60f)
    {
        for (int i = 0; i < count; i++)
        {
            Host.Frame(seconds);
        }
    }

    // Opens a scene through the engine's scene switch and runs its first frame.
    protected static void Open(string scene)
    {
        Application.LoadLevel(scene);
        Frames(2);
    }

    // Opens GamePlay on a level with a vehicle, as the selection screens leave the prefs.
    protected static GamePlay Play(int level, int vehicle = 1)
    {
        PlayerPrefs.SetInt("LevelID", level);
        PlayerPrefs.SetInt("FreeModeCarID", vehicle);
        Open("GamePlay");
        return Find<GamePlay>("_Manager");
    }

    protected static T Find<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    protected static GameObject Child(string root, params int[] path)
    {
        Transform t = GameObject.Find(root).transform;
        foreach (int index in path)
        {
            t = t.GetChild(index);
        }
        return t.gameObject;
    }

    protected static Collider Checkpoint(string tag)
    {
        GameObject checkpoint = new GameObject(tag);
        checkpoint.tag = tag;
        return checkpoint.AddComponent<Collider>();
    }

    protected static Collision Hit(string tag)
    {
        GameObject other = new GameObject(tag);
        other.tag = tag;
        return new Collision(other);
    }
}

// Stand-in for the Unity engine (not Unity's code): the engine services that the game's scripts
// call, doing plainly what Unity does with them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            object value;
            return values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            object value;
            return values.TryGetValue(key, out value) && value is string ? (string)value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        public static string loadedLevelName { get; internal set; }

        // The scene switches at the end of the frame.
        public static void LoadLevel(string name)
        {
            LoadLevel(Host.SceneIndex(name), name);
        }

        public static void LoadLevel(int index)
        {
            LoadLevel(index, "#" + index);
        }

        static void LoadLevel(int index, string name)
        {
            if (index < 0 || index >= Host.scenes.Length)
            {
                Debug.Log("Error: scene " + name + " is not in the build and cannot be loaded");
                return;
            }
            Host.pending = index;
        }

        public static void OpenURL(string url)
        {
            // This stub only logs the URL, whereas Unity's Application.OpenURL opens it in the
            // platform's browser.
            Debug.Log("Application.OpenURL " + url);
        }

        public static void Quit()
        {
            // This stub only logs, whereas Unity's Application.Quit closes the running player.
            Debug.Log("Application.Quit");
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1f;

        // The frame's time step, scaled by timeScale.
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        Escape
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public Vector2 position { get; set; }

        public Vector2 deltaPosition { get; set; }

        public TouchPhase phase { get; set; }
    }

    // Reads what the host pressed or touched for this frame.
    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Host.keys.Contains(key);
        }

        public static int touchCount
        {
            get { return Host.touches.Count; }
        }

        public static Touch GetTouch(int index)
        {
            return Host.touches[index];
        }
    }

    // The stand-in's screen is 1920 x 1080.
    public static class Screen
    {
        public static int height
        {
            get { return 1080; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class AddComponentMenu : Attribute
    {
        /// <summary>
        /// The menu name is dropped here, whereas in Unity it places the script in the editor's Add
        /// Component menu.
        /// </summary>
        public AddComponentMenu(string menuName)
        {
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Application.LoadLevel(sceneName);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    /// <summary>
    /// Empty in this stub, whereas Unity's Button has an onClick event and reacts to presses, so
    /// here a click can only be a direct call of its handler.
    /// </summary>
    public class Button : MonoBehaviour
    {
    }
}

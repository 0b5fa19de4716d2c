// Stand-in for the Unity engine (not Unity's code). Host only, not Unity's API: what the program
// that hosts the scripts does, that is the build's scenes with a builder each, one call that runs
// a frame, and a key press or touch for a frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroying = new List<Object>();
        internal static (string name, Action build)[] scenes = new (string, Action)[0];
        internal static int pending = -1;
        internal static float time;
        internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static List<Touch> touches = new List<Touch>();
        static HashSet<KeyCode> nextKeys = new HashSet<KeyCode>();
        static List<Touch> nextTouches = new List<Touch>();
        static bool loading;

        // Host only: a fresh run of the game with this build, which opens its first scene.
        public static void Boot(params (string name, Action build)[] build)
        {
            scenes = build;
            PlayerPrefs.values.Clear();
            Time.timeScale = 1f;
            time = 0f;
            pending = -1;
            destroying.Clear();
            nextKeys.Clear();
            nextTouches.Clear();
            Switch(0);
        }

        // Host only: the key is down for the next frame.
        public static void Press(KeyCode key)
        {
            nextKeys.Add(key);
        }

        // Host only: the touch is on the screen for the next frame.
        public static void Press(Touch touch)
        {
            nextTouches.Add(touch);
        }

        // Host only: runs one frame of the given unscaled length: Start, Update, coroutines and
        // invokes, LateUpdate, then what was destroyed goes and a pending scene opens.
        public static void Frame(float unscaledDeltaTime = 1f / 60f)
        {
            Time.deltaTime = unscaledDeltaTime * Time.timeScale;
            time += Time.deltaTime;
            keys = nextKeys;
            touches = nextTouches;
            nextKeys = new HashSet<KeyCode>();
            nextTouches = new List<Touch>();
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject o in objects)
            {
                foreach (Component component in o.components)
                {
                    if (component is MonoBehaviour)
                    {
                        scripts.Add((MonoBehaviour)component);
                    }
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (Live(script) && !script.started)
                {
                    script.started = true;
                    Call(script, "Start", null);
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (Live(script) && script.started)
                {
                    Call(script, "Update", null);
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                RunRoutines(script);
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (Live(script) && script.started)
                {
                    Call(script, "LateUpdate", null);
                }
            }
            keys.Clear();
            touches.Clear();
            foreach (Object o in destroying.ToArray())
            {
                Remove(o);
            }
            destroying.Clear();
            if (pending >= 0)
            {
                Switch(pending);
            }
        }

        static bool Live(MonoBehaviour script)
        {
            return script.enabled && script.gameObject.activeInHierarchy && !script.destroyed;
        }

        // An inactive object's coroutines stop; invokes go on while the script exists.
        static void RunRoutines(MonoBehaviour script)
        {
            if (!script.gameObject.activeInHierarchy)
            {
                script.routines.RemoveAll(r => r.steps != null);
            }
            foreach (Routine r in script.routines.ToArray())
            {
                if (r.steps != null)
                {
                    if (time >= r.due && !Step(r))
                    {
                        script.routines.Remove(r);
                    }
                    continue;
                }
                while (time >= r.due && script.routines.Contains(r))
                {
                    r.due += r.rate;
                    Call(script, r.method, null);
                }
            }
        }

        // Runs a coroutine to its next yield; false once it has ended.
        internal static bool Step(Routine r)
        {
            try
            {
                if (!r.steps.MoveNext())
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Debug.Log("Exception: " + e);
                return false;
            }
            WaitForSeconds wait = r.steps.Current as WaitForSeconds;
            r.due = time + (wait == null ? 0f : wait.seconds);
            return true;
        }

        // Calls a script's method of that name, if it has one; its exception is logged.
        internal static bool Call(object script, string method, object value)
        {
            foreach (MethodInfo m in script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                int count = m.GetParameters().Length;
                if (m.Name != method || count > 1)
                {
                    continue;
                }
                try
                {
                    m.Invoke(script, count == 0 ? null : new object[] { value });
                }
                catch (TargetInvocationException e)
                {
                    Debug.Log("Exception: " + e.InnerException);
                }
                return true;
            }
            return false;
        }

        // Awake, once, for the scripts of an object that has become active, and of its active
        // children.
        internal static void Wake(GameObject o)
        {
            if (loading)
            {
                return;
            }
            foreach (Component component in o.components.ToArray())
            {
                MonoBehaviour script = component as MonoBehaviour;
                if (script != null && !script.awake)
                {
                    script.awake = true;
                    Call(script, "Awake", null);
                }
            }
            for (int i = 0; i < o.transform.childCount; i++)
            {
                GameObject child = o.transform.GetChild(i).gameObject;
                if (child.activeSelf)
                {
                    Wake(child);
                }
            }
        }

        internal static int SceneIndex(string name)
        {
            return Array.FindIndex(scenes, s => s.name == name);
        }

        static void Remove(Object o)
        {
            o.destroyed = true;
            Component component = o as Component;
            if (component != null)
            {
                component.gameObject.components.Remove(component);
                return;
            }
            GameObject gameObject = (GameObject)o;
            foreach (GameObject other in objects.ToArray())
            {
                for (Transform t = other.transform; t != null; t = t.parent)
                {
                    if (t == gameObject.transform)
                    {
                        other.destroyed = true;
                        objects.Remove(other);
                    }
                }
            }
            gameObject.transform.SetParent(null);
        }

        // Drops the old scene's objects (statics, PlayerPrefs and timeScale stay), builds the new
        // one, then wakes its active objects.
        static void Switch(int index)
        {
            pending = -1;
            foreach (GameObject o in objects)
            {
                o.destroyed = true;
            }
            objects = new List<GameObject>();
            Application.loadedLevel = index;
            Application.loadedLevelName = scenes[index].name;
            loading = true;
            try
            {
                scenes[index].build();
            }
            finally
            {
                loading = false;
            }
            foreach (GameObject o in objects.ToArray())
            {
                if (o.transform.parent == null && o.activeSelf)
                {
                    Wake(o);
                }
            }
        }
    }
}

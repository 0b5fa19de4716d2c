// Stand-in for the Unity engine (not Unity's code): the objects, components and scripts that the
// game's scripts use, doing plainly what Unity does with them. No physics, rendering or sound.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        // As in Unity, the object goes at the end of the frame.
        public static void Destroy(Object obj)
        {
            Host.destroying.Add(obj);
        }

        // A destroyed object counts as false, as in Unity.
        public static implicit operator bool(Object obj)
        {
            return (object)obj != null && !obj.destroyed;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Host.objects.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        // Awake runs for the scripts that this makes active for the first time.
        public void SetActive(bool value)
        {
            active = value;
            if (activeInHierarchy)
            {
                Host.Wake(this);
            }
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        public T GetComponentInParent<T>() where T : Component
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T component = t.gameObject.GetComponent<T>();
                if (component != null)
                {
                    return component;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (activeInHierarchy)
            {
                Host.Wake(this);
            }
            return component;
        }

        // Calls the method on every script of this object; an exception in it is logged.
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (Component component in components.ToArray())
            {
                received |= component is MonoBehaviour && Host.Call(component, methodName, value);
            }
            if (!received)
            {
                Debug.Log("Error: SendMessage " + methodName + " has no receiver on " + name);
            }
        }

        // Sees active objects only.
        public static GameObject Find(string name)
        {
            foreach (GameObject o in Host.objects)
            {
                if (o.name == name && o.activeInHierarchy)
                {
                    return o;
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    // A child moves with its parent and its angles add to the parent's; a parent's turn does not
    // swing its children around it.
    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();
        Vector3 localPosition;
        Vector3 localAngles;

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        // Keeps the place and angles in the world, as Unity does.
        public void SetParent(Transform p)
        {
            Vector3 place = position;
            Vector3 angles = eulerAngles;
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
            }
            parentTransform = p;
            if (p != null)
            {
                p.children.Add(this);
            }
            position = place;
            eulerAngles = angles;
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Vector3 localEulerAngles
        {
            get { return Wrap(localAngles); }
            set { localAngles = value; }
        }

        public Vector3 eulerAngles
        {
            get { return Wrap(parentTransform == null ? localAngles : parentTransform.eulerAngles + localAngles); }
            set { localAngles = parentTransform == null ? value : value - parentTransform.eulerAngles; }
        }

        // Angles read back within 0..360, as in Unity.
        static Vector3 Wrap(Vector3 v)
        {
            return new Vector3(Mathf.Repeat(v.x, 360f), Mathf.Repeat(v.y, 360f), Mathf.Repeat(v.z, 360f));
        }

        public void LookAt(Transform target)
        {
            LookAt(target.position);
        }

        // Turns forward (+z) toward the point, with no roll.
        public void LookAt(Vector3 point)
        {
            Vector3 d = point - position;
            float flat = (float)System.Math.Sqrt(d.x * d.x + d.z * d.z);
            if (flat == 0f && d.y == 0f)
            {
                return;
            }
            float degrees = (float)(180.0 / System.Math.PI);
            eulerAngles = new Vector3(-(float)System.Math.Atan2(d.y, flat) * degrees, (float)System.Math.Atan2(d.x, d.z) * degrees, 0f);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;
        internal readonly List<Routine> routines = new List<Routine>();

        // Runs at once up to the first yield, then resumes on scaled time.
        public void StartCoroutine(IEnumerator routine)
        {
            Routine r = new Routine();
            r.steps = routine;
            if (Host.Step(r))
            {
                routines.Add(r);
            }
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Routine r = new Routine();
            r.method = methodName;
            r.due = Host.time + time;
            r.rate = repeatRate;
            routines.Add(r);
        }

        public void CancelInvoke(string methodName)
        {
            routines.RemoveAll(r => r.method == methodName);
        }
    }

    // A coroutine (steps) or a repeating invoke (method), due at a scaled time.
    internal class Routine
    {
        internal IEnumerator steps;
        internal string method;
        internal float due, rate;
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        // Host only: the host makes the collision that it reports.
        public Collision(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; private set; }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
    }

    public class AudioSource : Behaviour
    {
    }

    public class Camera : Behaviour
    {
        // The first enabled camera on an active object tagged MainCamera.
        public static Camera main
        {
            get
            {
                foreach (GameObject o in Host.objects)
                {
                    Camera camera = o.GetComponent<Camera>();
                    if (camera != null && camera.enabled && o.tag == "MainCamera" && o.activeInHierarchy)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }
    }
}

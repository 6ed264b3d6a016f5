// A stand-in for the Unity engine, not the engine: the core members that the scripts in src/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// The first T on an active object, in the order the objects were made.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return GameObject.Live.Where(o => o.activeSelf).Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
        }
    }

    public class Component : Object
    {
        internal bool Awoken;

        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return this.gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> Live = new List<GameObject>();

        readonly List<Component> _components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Live.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// On an active object the new component gets Awake, OnEnable and Start at once.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            this._components.Add(component);

            if (this.activeSelf)
            {
                Activate(new[] { component });
            }

            return component;
        }

        public T GetComponent<T>()
        {
            return this._components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            bool wasActive = this.activeSelf;
            this.activeSelf = value;

            if (value && !wasActive)
            {
                Activate(this._components.ToList());
            }
        }

        /// <summary>
        /// Sends Awake the first time and OnEnable every time, component by component, then Start to
        /// the components that were woken now.
        /// </summary>
        static void Activate(IEnumerable<Component> components)
        {
            List<Component> woken = new List<Component>();

            foreach (Component component in components)
            {
                if (!component.Awoken)
                {
                    component.Awoken = true;
                    Send(component, "Awake");
                    woken.Add(component);
                }

                Send(component, "OnEnable");
            }

            woken.ForEach(component => Send(component, "Start"));
        }

        static void Send(Component component, string message)
        {
            MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>
    /// Keeps the Euler angles it was made from instead of a real quaternion.
    /// </summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles { get; private set; }

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(x, y, z) };
        }
    }

    public class RectTransform : Component
    {
        public Quaternion rotation { get; set; }
    }

    public static class Mathf
    {
        /// <summary>
        /// True when a and b differ by no more than float rounding explains.
        /// </summary>
        public static bool Approximately(float a, float b)
        {
            return Math.Abs(a - b) <= 1e-6f * Math.Max(1f, Math.Max(Math.Abs(a), Math.Abs(b)));
        }
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// A sound device stand-in: it writes the clip's name to standard output.
    /// </summary>
    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine(clip.name);
        }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
        readonly List<Action<T0>> _listeners = new List<Action<T0>>();

        public void AddListener(Action<T0> call)
        {
            this._listeners.Add(call);
        }

        public void RemoveListener(Action<T0> call)
        {
            this._listeners.RemoveAll(listener => listener == call);
        }

        public void Invoke(T0 arg0)
        {
            this._listeners.ForEach(listener => listener(arg0));
        }
    }
}

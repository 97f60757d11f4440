// Stand-in for the Unity engine's object model and frame loop: the members the game's scripts call,
// plus the two a host needs (AddScene, RunFrame). Nothing is drawn; a frame is a fixed 1/60 s.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// Takes effect at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Application.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(GameObject target)
        {
            target.kept = true;
        }

        /// <summary>
        /// As in the engine, a destroyed object compares equal to null.
        /// </summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object && this == (Object)other;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Application.objects.Add(this);
        }

        public Transform transform { get; private set; }

        /// <summary>
        /// An active object of that name, or null.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Application.objects.Find(o => o.active && o.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (active)
            {
                component.Wake();
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            active = value;
            foreach (Component component in components.ToArray())
            {
                if (value)
                {
                    component.Wake();
                }
                else if (component.awake)
                {
                    component.Call("OnDisable");
                }
            }
        }

        /// <summary>
        /// Calls the method, private ones too, on each of the object's behaviours; no receiver is no
        /// error.
        /// </summary>
        public void SendMessage(string methodName)
        {
            // Unity logs an error when no behaviour has the method, unless the receiver is marked
            // not required; here that passes silently.
            foreach (Component component in components.ToArray())
            {
                component.Call(methodName);
            }
        }
    }

    public class Component : Object
    {
        internal bool awake;
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        internal void Wake()
        {
            if (!awake)
            {
                awake = true;
                Call("Awake");
            }
            Call("OnEnable");
        }

        internal void Call(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Vector3 eulerAngles;

        /// <summary>
        /// Nothing is parented here, so this is the position.
        /// </summary>
        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }

        public void Rotate(Vector3 eulers)
        {
            // Adds the angles to eulerAngles as plain numbers, never wrapped to 0–360, where Unity
            // applies the turn as a rotation about the object's local axes.
            eulerAngles = eulerAngles + eulers;
        }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message)
        {
            Debug.Log(message);
        }

        public void Invoke(string methodName, float time)
        {
            Application.waits.Add(new Application.Wait { owner = this, methodName = methodName, due = Time.now + time });
        }

        /// <summary>
        /// Runs the routine to its first yield now; it ends with this behaviour.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            // Setting the object inactive does not stop the routine here, unlike Unity, which
            // stops an object's coroutines when it is deactivated; only destruction ends it.
            Application.Step(new Application.Wait { owner = this, routine = routine });
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        internal static double now;

        public static float deltaTime { get; private set; }

        internal static void Tick()
        {
            deltaTime = timeScale / 60f;
            now += deltaTime;
        }
    }

    public static class Application
    {
        internal class Wait
        {
            public MonoBehaviour owner;
            public string methodName;
            public IEnumerator routine;
            public double due;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Wait> waits = new List<Wait>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string levelToLoad;

        public static string loadedLevelName { get; private set; }

        /// <summary>
        /// For the host: the builder makes the scene's objects whenever that scene loads.
        /// </summary>
        public static void AddScene(string name, Action build)
        {
            builders[name] = build;
        }

        /// <summary>
        /// Loads at the end of the frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            if (!builders.ContainsKey(name))
            {
                throw new ArgumentException("No scene is built under the name " + name);
            }
            levelToLoad = name;
        }

        /// <summary>
        /// For the host: Start, Update, due Invokes and coroutines, then destruction and any scene
        /// load.
        /// </summary>
        public static void RunFrame()
        {
            Time.Tick();
            foreach (Component component in Behaviours())
            {
                if (!component.started)
                {
                    component.started = true;
                    component.Call("Start");
                }
            }
            foreach (Component component in Behaviours())
            {
                if (component.started)
                {
                    component.Call("Update");
                }
            }
            foreach (Wait wait in waits.ToArray())
            {
                if (wait.due <= Time.now + 1e-6)
                {
                    waits.Remove(wait);
                    if (wait.routine == null)
                    {
                        wait.owner.Call(wait.methodName);
                    }
                    else
                    {
                        Step(wait);
                    }
                }
            }
            foreach (Object obj in destroyQueue.ToArray())
            {
                Remove(obj);
            }
            destroyQueue.Clear();
            if (levelToLoad != null)
            {
                loadedLevelName = levelToLoad;
                levelToLoad = null;
                foreach (GameObject obj in objects.ToArray())
                {
                    if (!obj.kept)
                    {
                        Remove(obj);
                    }
                }
                builders[loadedLevelName]();
            }
        }

        internal static void Step(Wait wait)
        {
            if (!wait.routine.MoveNext())
            {
                return;
            }
            WaitForSeconds seconds = wait.routine.Current as WaitForSeconds;
            wait.due = Time.now + (seconds == null ? 0f : seconds.seconds);
            waits.Add(wait);
        }

        static List<Component> Behaviours()
        {
            List<Component> behaviours = new List<Component>();
            foreach (GameObject obj in objects.ToArray())
            {
                if (obj.active)
                {
                    behaviours.AddRange(obj.components.FindAll(c => c is MonoBehaviour));
                }
            }
            return behaviours;
        }

        static void Remove(Object obj)
        {
            if (obj.destroyed)
            {
                return;
            }
            GameObject gameObject = obj as GameObject;
            if (gameObject != null)
            {
                foreach (Component component in gameObject.components.ToArray())
                {
                    Remove(component);
                }
                objects.Remove(gameObject);
            }
            else
            {
                Component component = (Component)obj;
                if (component.gameObject.active && component.awake)
                {
                    // Only OnDisable is called on removal, whether by Destroy or a scene load;
                    // Unity also calls OnDestroy on a destroyed behaviour, which never happens
                    // here.
                    component.Call("OnDisable");
                }
                component.gameObject.components.Remove(component);
            }
            obj.destroyed = true;
            waits.RemoveAll(w => ReferenceEquals(w.owner, obj));
        }
    }
}

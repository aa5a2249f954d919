// Stand-in for Unity, not the engine: objects, components and coroutines, and the frame loop that
// the host drives (Awake, then Start once, then Update every frame, called by name as the engine
// does, for the components of active objects).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        /// <summary>A new object belongs to the open scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class => components.Find(c => c is T) as T;

        /// <summary>The active object of that name in the open scene, or null.</summary>
        public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector2 position;
        public Transform parent;
    }

    public class MonoBehaviour : Component
    {
        class Coroutine
        {
            public string name;
            public IEnumerator routine;
            public float resumeAt;
        }

        readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal bool awoken, started;

        public static void print(object message) => Debug.Log(message);

        public void StartCoroutine(string methodName) => StartCoroutine(methodName, (IEnumerator)Call(methodName));

        public void StartCoroutine(IEnumerator routine) => StartCoroutine(null, routine);

        public void StopCoroutine(string methodName) => coroutines.RemoveAll(c => c.name == methodName);

        /// <summary>Runs the body to its first yield at once.</summary>
        void StartCoroutine(string name, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { name = name, routine = routine };
            coroutines.Add(coroutine);
            Resume(coroutine);
        }

        /// <summary>A yielded WaitForSeconds holds the coroutine for that much game time; a WWW, whose
        /// request is done when it is made, or anything else, until the next frame.</summary>
        void Resume(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.resumeAt = Time.time + (coroutine.routine.Current is WaitForSeconds wait ? wait.seconds : 0f);
        }

        internal void RunCoroutines()
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (gameObject.activeInHierarchy && coroutines.Contains(coroutine) && Time.time >= coroutine.resumeAt)
                {
                    Resume(coroutine);
                }
            }
        }

        internal object Call(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    /// <summary>The host's side of the engine: the scenes it registers, the open scene's objects and
    /// the frame loop.</summary>
    public static class Engine
    {
        /// <summary>The scenes by build index: a name and what builds its objects.</summary>
        public static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        public static List<GameObject> objects { get; private set; } = new List<GameObject>();
        public static string scene { get; private set; }
        internal static int? sceneToLoad;

        public static void Frame(float deltaTime)
        {
            if (sceneToLoad != null)
            {
                objects = new List<GameObject>();
                (scene, Action build) = scenes[sceneToLoad.Value];
                sceneToLoad = null;
                Debug.Log("scene: " + scene);
                build();
            }
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            List<MonoBehaviour> live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in live.FindAll(b => !b.awoken))
            {
                b.awoken = true;
                b.Call("Awake");
            }
            foreach (MonoBehaviour b in live.FindAll(b => !b.started))
            {
                b.started = true;
                b.Call("Start");
            }
            live.ForEach(b => b.Call("Update"));
            live.ForEach(b => b.RunCoroutines());
        }
    }
}

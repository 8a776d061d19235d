// Stand-in for Unity: objects, components and transforms, with only the members the game calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }

        // Like Unity, only components on active objects are found.
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.scene.Where(go => go.activeInHierarchy).SelectMany(go => go.components.OfType<T>()).ToArray();
        }
    }

    public class GameObject : Object
    {
        /// <summary>
        /// Any string is accepted here, whereas Unity throws when an undefined tag is set.
        /// </summary>
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; private set; }
        internal readonly List<Component> components = new List<Component>();

        /// <summary>Pass typeof(RectTransform) for a UI object, as in Unity.</summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            Engine.scene.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>An object that becomes active wakes its scripts; one that becomes inactive sends them OnDisable.</summary>
        public void SetActive(bool value)
        {
            bool wasActive = activeInHierarchy;
            activeSelf = value;
            if (wasActive != activeInHierarchy)
                ForActiveSubtree(value ? Engine.Wake : behaviour => Engine.Send(behaviour, "OnDisable"));
        }

        void ForActiveSubtree(Action<MonoBehaviour> action)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                action(behaviour);
            foreach (Transform child in transform.children.ToList())
                if (child.gameObject.activeSelf)
                    child.gameObject.ForActiveSubtree(action);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>On an active object the new script's Awake runs at once.</summary>
        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (activeInHierarchy && component is MonoBehaviour behaviour)
                Engine.Wake(behaviour);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy)
                return default(T);
            T found = GetComponent<T>();
            foreach (Transform child in transform.children)
                if (found == null)
                    found = child.gameObject.GetComponentInChildren<T>();
            return found;
        }

        /// <summary>
        /// A tag that no active object carries gives null here, whereas Unity throws for a tag that
        /// is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.scene.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake;

        /// <summary>Runs the routine up to its first yield, then resumes it on each frame step.</summary>
        public Coroutine StartCoroutine(System.Collections.IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            if (coroutine.Resume())
                Engine.coroutines.Add(coroutine);
            return coroutine;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;

        public Transform parent
        {
            get { return parentTransform; }
            // The local position is kept unchanged here, whereas Unity's parent setter keeps the
            // world position and recomputes localPosition.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    public class RectTransform : Transform
    {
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

        public override string ToString()
        {
            return $"({x}, {y}, {z})";
        }
    }
}

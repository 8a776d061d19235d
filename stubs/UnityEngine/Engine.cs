// Stand-in for Unity: the engine's own part (the scene's objects, Awake and Start, frames, coroutines and
// clicks), which the example calls where Unity would run it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<MonoBehaviour> pendingStarts = new List<MonoBehaviour>();

        /// <summary>The stand-in's clock, in seconds; WaitForSeconds waits on it.</summary>
        internal static float time { get; private set; }

        internal static void Wake(MonoBehaviour behaviour)
        {
            if (behaviour.awake)
                return;
            behaviour.awake = true;
            Send(behaviour, "Awake");
            pendingStarts.Add(behaviour);
        }

        /// <summary>Calls the script's message method (such as a private Start) by name, as Unity does.</summary>
        internal static void Send(MonoBehaviour behaviour, string message)
        {
            for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }

        /// <summary>One frame: the pending Start methods run, then every running coroutine resumes.</summary>
        public static void Step(float deltaTime)
        {
            time += deltaTime;
            foreach (MonoBehaviour behaviour in pendingStarts.ToList())
            {
                if (behaviour.gameObject.activeInHierarchy && behaviour.enabled)
                {
                    pendingStarts.Remove(behaviour);
                    Send(behaviour, "Start");
                }
            }
            foreach (Coroutine coroutine in coroutines.ToList())
            {
                if (!coroutine.owner.gameObject.activeInHierarchy || !coroutine.Resume())
                    coroutines.Remove(coroutine);
            }
        }

        /// <summary>A click reaches OnMouseDown only on an active object whose Collider2D is enabled.</summary>
        public static void Click(GameObject target)
        {
            Collider2D collider = target.GetComponent<Collider2D>();
            if (target.activeInHierarchy && collider != null && collider.enabled)
            {
                foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
                    Send(behaviour, "OnMouseDown");
            }
        }

        /// <summary>The loaded scene replaces the current one: its scripts are disabled and its objects dropped.</summary>
        internal static void Unload()
        {
            foreach (GameObject root in scene.Where(go => go.transform.parent == null).ToList())
                root.SetActive(false);
            scene.Clear();
            coroutines.Clear();
            pendingStarts.Clear();
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>A yield instruction that holds its coroutine while keepWaiting is true.</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> routines = new Stack<IEnumerator>();
        float resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            routines.Push(routine);
        }

        /// <summary>Runs to the next yield; false once the routine has ended.</summary>
        internal bool Resume()
        {
            if (Engine.time < resumeAt)
                return true;
            while (routines.Count > 0)
            {
                IEnumerator routine = routines.Peek();
                if (!routine.MoveNext())
                {
                    routines.Pop();
                    continue;
                }
                if (routine.Current is WaitForSeconds wait)
                {
                    resumeAt = Engine.time + wait.seconds;
                    return true;
                }
                if (!(routine.Current is IEnumerator nested))
                    return true;
                routines.Push(nested);
            }
            return false;
        }
    }
}

// Not an engine API: the host's player loop for the stand-in engine. It runs one frame with the keys
// that went down in it and that frame's scroll, lets game time pass frame by frame, and starts an
// empty scene again. Like the engine, it logs an exception thrown by a script and goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        const int frameMilliseconds = 100;
        static long now;
        static readonly HashSet<Component> started = new HashSet<Component>();
        static readonly List<KeyValuePair<long, IEnumerator>> waiting = new List<KeyValuePair<long, IEnumerator>>();

        /// <summary>
        /// Start for each behaviour new to the loop, the coroutines whose wait is over, then Update
        /// for each enabled behaviour, so that the frame shows what the coroutines did.
        /// </summary>
        public static void Frame(float scroll, params string[] keys)
        {
            now += frameMilliseconds;
            Input.keysDown = new HashSet<string>(keys);
            Input.scroll = scroll;
            List<MonoBehaviour> behaviours = GameObject.scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour behaviour in behaviours)
                if (behaviour.enabled && started.Add(behaviour))
                    Send(behaviour, "Start");
            foreach (KeyValuePair<long, IEnumerator> routine in waiting.Where(w => w.Key <= now).ToList())
            {
                waiting.Remove(routine);
                Resume(routine.Value);
            }
            foreach (MonoBehaviour behaviour in behaviours)
                if (behaviour.enabled && started.Contains(behaviour))
                    Send(behaviour, "Update");
            Input.keysDown.Clear();
            Input.scroll = 0;
        }

        public static void Wait(float seconds)
        {
            for (long end = now + (long)Math.Round(seconds * 1000); now < end; )
                Frame(0);
        }

        public static void NewScene()
        {
            GameObject.scene.Clear();
            started.Clear();
            waiting.Clear();
            now = 0;
        }

        /// <summary>
        /// Runs a coroutine to its next yield; a WaitForSeconds brings it back once that game time
        /// has passed.
        /// </summary>
        internal static void Resume(IEnumerator routine)
        {
            bool more = false;
            Run(() => more = routine.MoveNext());
            WaitForSeconds wait = more ? routine.Current as WaitForSeconds : null;
            if (more)
                waiting.Add(new KeyValuePair<long, IEnumerator>(now + (wait == null ? 1 : (long)Math.Round(wait.seconds * 1000)), routine));
        }

        /// <summary>
        /// Calls a message method by name whatever its access; false where the component has none.
        /// </summary>
        internal static bool Send(Component target, string method)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (info != null)
                Run(() => info.Invoke(target, null));
            return info != null;
        }

        static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Exception cause = e is TargetInvocationException ? e.InnerException : e;
                Console.WriteLine(cause.GetType().Name + ": " + cause.Message + "\n" + cause.StackTrace);
            }
        }
    }
}

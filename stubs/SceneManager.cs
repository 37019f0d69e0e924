// The engine stand-in's part that runs a scene, with nothing drawn: the scenes registered by name,
// the current scene's GameObjects, and a frame (Start, Update, coroutines, OnGUI). Not Unity's
// SceneManager; the game's scripts only name this namespace.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
    internal class Coroutine
    {
        public readonly MonoBehaviour owner;
        public readonly IEnumerator routine;
        public float wait;

        public Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        static List<Coroutine> coroutines = new List<Coroutine>();

        internal static string pending;

        public static string activeScene;

        internal static List<GameObject> objects = new List<GameObject>();

        /// <summary>The build creates the scene's GameObjects, as loading a scene file would.</summary>
        public static void Register(string name, Action build) => scenes[name] = build;

        public static void RunFrame(float step)
        {
            if (pending != null) Swap();
            Time.deltaTime = step;
            var running = coroutines.ToList();
            var scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            // Start and Update check only the object's own active flag here; Unity also needs the
            // component enabled and every parent object active.
            foreach (var script in scripts)
                if (script.gameObject.activeSelf && !script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            Each(scripts, "Update");
            // Coroutines resume here even when their object is inactive, while Unity stops a
            // GameObject's coroutines when it is deactivated.
            foreach (var coroutine in running)
                if (coroutines.Contains(coroutine) && (coroutine.wait -= step) <= 0.0001f) Resume(coroutine);
            GUI.drawn.Clear();
            // OnGUI runs once per frame here; Unity calls it at least twice a frame, for the
            // layout and repaint events.
            Each(scripts, "OnGUI");
            GUI.click = null;
            Input.Release();
        }

        static void Swap()
        {
            string name = pending;
            pending = null;
            if (!scenes.TryGetValue(name, out var build))
            {
                Console.WriteLine("no scene " + name + " to load");
                return;
            }
            objects = new List<GameObject>();
            coroutines = new List<Coroutine>();
            activeScene = name;
            Console.WriteLine("== " + name);
            build();
        }

        static void Each(List<MonoBehaviour> scripts, string methodName)
        {
            foreach (var script in scripts)
                if (script.gameObject.activeSelf && script.started) Call(script, methodName);
        }

        static void Call(MonoBehaviour script, string methodName)
        {
            var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null) Invoke(script, method);
        }

        /// <summary>Calls a script's method as the engine does: what it throws is written out and the frame goes on.</summary>
        public static void Invoke(Component target, MethodInfo method, params object[] args)
        {
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Report(target, method.Name, e.InnerException);
            }
        }

        static void Report(Component target, string methodName, Exception e) =>
            Console.WriteLine("exception in " + target.GetType().Name + "." + methodName + ": " + e.GetType().Name + ": " + e.Message);

        internal static void Resume(Coroutine coroutine)
        {
            coroutines.Remove(coroutine);
            try
            {
                if (!coroutine.routine.MoveNext()) return;
            }
            catch (Exception e)
            {
                Report(coroutine.owner, "coroutine", e);
                return;
            }
            coroutine.wait = coroutine.routine.Current is WaitForSeconds w ? w.seconds : 0f;
            coroutines.Add(coroutine);
        }
    }
}

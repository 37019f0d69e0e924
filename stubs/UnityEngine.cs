// A plain stand-in for the Unity engine (UnityEngine), which is not rebuilt here: only the members
// the game's scripts call. Nothing is drawn and no sound device is used; the engine's part that
// runs a scene is in SceneManager.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            SceneManager.objects.Add(this);
            AddComponent(typeof(Transform));
        }

        public Transform transform => GetComponent<Transform>();

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() where T : class
        {
            foreach (var component in components)
                if (component is T found) return found;
            return null;
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>Calls the method on every script of this object that has it.</summary>
        public void SendMessage(string methodName)
        {
            bool received = false;
            foreach (var component in components.ToArray())
            {
                // Only public methods without parameters are found, unlike Unity's SendMessage,
                // which also reaches non-public ones; with no receiver Unity logs an error, but
                // here a line goes to standard output.
                var method = component.GetType().GetMethod(methodName, Type.EmptyTypes);
                if (method == null) continue;
                received = true;
                SceneManager.Invoke(component, method);
            }
            if (!received) Console.WriteLine("SendMessage " + methodName + " has no receiver!");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine to its first yield; the frames run the rest.</summary>
        public void StartCoroutine(IEnumerator routine) => SceneManager.Resume(new Coroutine(this, routine));

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        public Vector3 position;

        /// <summary>
        /// A fixed field that follows no rotation, unlike Unity, where forward is worked out from
        /// the rotation.
        /// </summary>
        public Vector3 forward = new Vector3(0f, 0f, 1f);
    }

    public struct Vector2
    {
        public static Vector2 zero => new Vector2();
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

        public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
    }

    public struct Rect
    {
        /// <summary>Nothing is drawn, so the place is not kept.</summary>
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public class TextAsset : Object
    {
        public string text;

        public TextAsset(string text) => this.text = text;

        public override string ToString() => text;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public void Play() => Console.WriteLine("sound: " + gameObject.name + " plays");

        public void Stop() => Console.WriteLine("sound: " + gameObject.name + " stops");

        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip.name + " plays once on " + gameObject.name);
    }

    public class Canvas : Behaviour
    {
    }

    public class GUISkin : Object
    {
    }

    public static class GUI
    {
        public static GUISkin skin;

        /// <summary>What OnGUI drew in the last frame, one item a line.</summary>
        public static readonly List<string> drawn = new List<string>();

        internal static string click;

        /// <summary>Clicks, in the next frame, the button with this label.</summary>
        public static void Click(string label) => click = label;

        public static bool Button(Rect position, string text)
        {
            drawn.Add("button " + text);
            // Returns true only for the first button drawn with the label given to Click, and then
            // clears it, so one click fires once.
            if (click != text) return false;
            click = null;
            return true;
        }

        public static void Box(Rect position, string text) => drawn.Add("box " + text);

        public static string TextArea(Rect position, string text)
        {
            drawn.Add("text area " + text);
            return text;
        }
    }

    public static class Application
    {
        /// <summary>The scene is swapped at the start of the next frame, once this call has returned.</summary>
        public static void LoadLevel(string name) => SceneManager.pending = name;

        /// <summary>
        /// Only writes a line and the program runs on, unlike Unity's built player, which Quit
        /// closes.
        /// </summary>
        public static void Quit() => Console.WriteLine("the game quits");
    }

    public static class Screen
    {
        public static int width = 800;

        public static int height = 600;

        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public enum KeyCode
    {
        Escape,
        Menu,
        LeftShift,
        Space,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        /// <summary>Holds the key for the next frame.</summary>
        public static void Hold(KeyCode key) => held.Add(key);

        internal static void Release() => held.Clear();

        public static bool GetKey(KeyCode key) => held.Contains(key);
    }
}

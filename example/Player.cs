// The command reader: what a player does to the scene (clicks, typing, keys, time), one command a
// line, each followed by one frame of 0.1 s.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Player
{
    /// <summary>
    /// Seconds of game time in one frame; wait turns seconds into frames with it.
    /// </summary>
    const float Step = 0.1f;

    public static void Frame() => SceneManager.RunFrame(Step);

    /// <summary>A command it cannot carry out is said in one line, and no frame runs.</summary>
    public static void Run(string line)
    {
        // Splits only at the first space, so "set A.b hello world" gives the command "set" and the
        // rest "A.b hello world".
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        try
        {
            switch (words[0])
            {
                case "": return;
                case "load": Application.LoadLevel(rest); break;
                case "call": Call(rest); break;
                case "set": Set(rest); break;
                // Key names must match KeyCode exactly, case included; an unknown name throws and
                // is reported below. RunFrame releases held keys at the end of each frame.
                case "key": Input.Hold(Enum.Parse<KeyCode>(rest)); break;
                case "press": Pointer(rest, "OnPointerDown"); break;
                case "release": Pointer(rest, "OnPointerUp"); break;
                case "gui": GUI.Click(rest); break;
                case "wait":
                    // Rounds seconds to frames and runs all but one of them here, the last at the
                    // end of Run: "wait 1" gives 10 frames, and "wait 0.02" still gives one.
                    for (int frames = (int)Math.Round(float.Parse(rest, CultureInfo.InvariantCulture) / Step); frames > 1; frames--) Frame();
                    break;
                case "show": Show(); break;
                default: throw new InvalidOperationException("no command " + words[0]);
            }
        }
        catch (Exception e)
        {
            // Only failures raised by the reader itself land here, such as a bad number or an
            // unknown component. What a game method throws is printed by SceneManager.Invoke, and
            // that command's frame still runs.
            Console.WriteLine("cannot " + line.Trim() + ": " + e.Message);
            return;
        }
        Frame();
    }

    /// <summary>
    /// Takes the first table component whose short type name matches exactly; objects that Fresh
    /// made for fields are not in the table.
    /// </summary>
    static MonoBehaviour Script(string name) =>
        Scenes.scripts.Find(s => s.GetType().Name == name) ?? throw new InvalidOperationException("no component " + name + " in " + SceneManager.activeScene);

    /// <summary>A button's click: ARG is an int where the method takes one, else a string.</summary>
    static void Call(string rest)
    {
        string[] words = rest.Split(' ', 2);
        string[] names = words[0].Split('.');
        var script = Script(names[0]);
        // Needs exactly Component.Method. GetMethod sees public methods only and throws for an
        // overloaded name, which Run reports.
        var method = names.Length == 2 ? script.GetType().GetMethod(names[1]) : null;
        if (method == null) throw new InvalidOperationException("no method " + words[0]);
        var parameters = method.GetParameters();
        // Every parameter gets the same ARG converted to its own type:
        // "PropScript.PropButtonClicked 3" passes 3. With no ARG, an int parameter gets "", and
        // that throws.
        var args = parameters.Select(p => Parse(words.Length > 1 ? words[1] : "", p.ParameterType)).ToArray();
        SceneManager.Invoke(script, method, args);
    }

    static void Pointer(string name, string methodName)
    {
        var script = Script(name);
        var method = script.GetType().GetMethod(methodName) ?? throw new InvalidOperationException("no " + methodName + " on " + name);
        SceneManager.Invoke(script, method, new PointerEventData());
    }

    /// <summary>Typing, ticking or moving: sets the last member of Component.field.member.</summary>
    static void Set(string rest)
    {
        string[] words = rest.Split(' ', 2);
        string[] path = words[0].Split('.');
        if (path.Length < 2 || words.Length < 2) throw new InvalidOperationException("set takes Component.field VALUE");
        object target = Script(path[0]);
        // For "DisplayNames.sidekickToggle2.isOn true", the Toggle in sidekickToggle2 becomes the
        // target and then isOn is set. A null on the way throws at the next lookup.
        foreach (string name in path[1..^1])
            target = Member(target, name) is FieldInfo field ? field.GetValue(target) : ((PropertyInfo)Member(target, name)).GetValue(target);
        switch (Member(target, path[^1]))
        {
            case FieldInfo field: field.SetValue(target, Parse(words[1], field.FieldType)); break;
            case PropertyInfo property: property.SetValue(target, Parse(words[1], property.PropertyType)); break;
        }
    }

    /// <summary>
    /// Public members only, fields before properties.
    /// </summary>
    static MemberInfo Member(object target, string name) =>
        (MemberInfo)target.GetType().GetField(name) ?? target.GetType().GetProperty(name) ?? throw new InvalidOperationException("no field " + name);

    static object Parse(string text, Type type)
    {
        // Convert.ChangeType with the invariant culture reads "1.5" or "true"; a type that is not
        // IConvertible throws.
        if (type != typeof(Vector3)) return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        // Takes three numbers split by single spaces, as in "1 2 3"; fewer throw, and any more are
        // ignored.
        float[] xyz = text.Split(' ').Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
        return new Vector3(xyz[0], xyz[1], xyz[2]);
    }

    /// <summary>The scene's name, each component's texts, fields, toggles, objects and canvases, and the IMGUI items last drawn.</summary>
    static void Show()
    {
        Console.WriteLine("scene " + SceneManager.activeScene);
        foreach (var script in Scenes.scripts)
        {
            var place = script.transform;
            // Compares exactly with the origin and with forward (0, 0, 1), so only a moved or
            // turned object prints its place.
            bool moved = !place.position.Equals(default(Vector3)) || !place.forward.Equals(new Vector3(0f, 0f, 1f));
            Console.WriteLine(script.GetType().Name + (moved ? " at " + place.position + " facing " + place.forward : ""));
            foreach (var field in script.GetType().GetFields())
            {
                // Public fields only, with static ones read without an instance; fields of other
                // types, or fields holding null, print nothing.
                string shown = field.GetValue(field.IsStatic ? null : script) switch
                {
                    Text text => "\"" + text.text + "\"" + (text.gameObject.activeSelf ? "" : " (hidden)"),
                    InputField input => "typed \"" + input.text + "\"",
                    Toggle toggle => toggle.isOn ? "ticked" : "not ticked",
                    GameObject thing => thing.activeSelf ? "on" : "off",
                    Canvas canvas => "at " + canvas.transform.position,
                    _ => null,
                };
                if (shown != null) Console.WriteLine("  " + field.Name + ": " + shown);
            }
        }
        // RunFrame clears GUI.drawn just before OnGUI, so these are the last frame's items;
        // newlines are escaped to keep each item on one line.
        foreach (var item in GUI.drawn) Console.WriteLine("gui " + item.Replace("\n", "\\n"));
    }
}

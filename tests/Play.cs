// Drives the game through the example's scene table and command reader, as a player would. Each
// test starts from the game's own starting values, one test at a time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();

    /// <summary>The game's static fields and their starting values.</summary>
    static readonly Dictionary<FieldInfo, object> starting = typeof(GameVariables).Assembly.GetTypes()
        .SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(field => !field.IsLiteral && !field.IsInitOnly)
        .ToDictionary(field => field, field => field.GetValue(null));

    protected Play()
    {
        foreach (var (field, value) in starting)
            field.SetValue(null, value is UnityScript.Lang.Array list ? new UnityScript.Lang.Array(list) : value);
        Scenes.Register();
        Console.SetOut(output);
    }

    public void Dispose() => Console.SetOut(console);

    /// <summary>Runs the commands and gives what the game wrote meanwhile.</summary>
    protected string Run(params string[] commands)
    {
        int start = output.GetStringBuilder().Length;
        foreach (var command in commands) Player.Run(command);
        return output.ToString().Substring(start);
    }

    protected static string Scene => SceneManager.activeScene;

    protected static T Script<T>() => Scenes.scripts.OfType<T>().First();

    protected static int Count(string said, string line) => said.Split('\n').Count(l => l == line);

    protected static string[] Lines(string asset) =>
        File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TextAssets", asset + ".txt")).Split('\n');

    /// <summary>The lines as the scene shows them with the prop.</summary>
    protected static string[] Drawn(string asset, string prop) =>
        Lines(asset).Select(line => line.Replace("%p", "<color=red>" + prop + "</color>")).ToArray();

    /// <summary>From the title: the players' names typed in and the turns set, up to the round screen.</summary>
    protected void NewGame(int turns, params string[] names)
    {
        Run("load _title", "call NaviScript.ChangeToScene _numofplayers", "call NaviScript.SetNumberOfPlayers " + names.Length,
            "call NaviScript.addPlayer0", "call NaviScript.ChangeToScene _inputplayers");
        foreach (var name in names) Run("set ConfirmScript.inputField.text " + name, "call ConfirmScript.NameCheck");
        Run("call SetTurns.SetNumberOfTurns " + turns, "call SetTurns.SetNumberOfRounds", "call NaviScript.ChangeToScene _passtoassdir");
    }
}

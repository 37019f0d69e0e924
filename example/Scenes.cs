// The scene table: for each scene, its objects, their components and the values the scene would
// set in the inspector. Engine scene files are not written; this builds what loading one would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each scene's build makes one new GameObject per listed component, in the order listed, and
/// records the components in scripts, which the command reader and the tests search.
/// </summary>
public static class Scenes
{
    /// <summary>The table's components in the current scene, in table order.</summary>
    public static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    /// <summary>
    /// Only registers builds; each one runs later, when its scene is swapped in. Registering again
    /// replaces the earlier build under the same name.
    /// </summary>
    public static void Register()
    {
        Scene("_splash", () =>
        {
            Add<TimerToPreviousMenu>(c => c.destinationScene = "_title");
            Add<DisablePowerSave>();
        });
        Scene("_title", () =>
        {
            Add<NaviScript>();
            // The fill in Add runs before this, so openSubMenuSFX already holds a fresh GameObject
            // to carry the AudioSource.
            Add<submenu>(c => c.openSubMenuSFX.AddComponent<AudioSource>());
            Add<DisplayRules>();
            Add<HolidaySwitch>();
            Add<CreateSceneArray>();
            Add<Soundboard>(c => c.gameObject.AddComponent<AudioSource>());
        });
        Scene("_numofplayers", () =>
        {
            Add<NaviScript>();
            Add<PressBack>(c => c.destinationScene = "_title");
        });
        Scene("_inputplayers", () =>
        {
            Add<ConfirmScript>();
            Add<DisplayCurrentPlayer>();
            Add<PressBack>(c =>
            {
                c.destinationScene = "_numofplayers";
                c.inputName = true;
            });
        });
        Scene("_numofturns", () =>
        {
            Add<SetTurns>();
            Add<NaviScript>();
        });
        Scene("_passtoassdir", () =>
        {
            Add<RoundSetUp>();
            Add<NaviScript>();
            Add<TurnOnHWTint>(c => c.tintPanel.SetActive(false));
        });
        // The same component leads to _scene here and to _gcscene in _justprops.
        Scene("_props", () => Add<PropScript>(c => c.DestinationScene = "_scene"));
        Scene("_scene", () =>
        {
            Add<SetSceneScript>(c => c.theUnamed.SetActive(false));
            Add<Timer>(c =>
            {
                c.totalSeconds = 60;
                c.nextScene = "_performance";
                // Fresh does not fill arrays. Sounds gives five objects, timerMusicArray[0] to
                // timerMusicArray[4], and seven for ThirtySecArray.
                c.timerMusicArray = Sounds("timerMusicArray", 5);
                c.ThirtySecArray = Sounds("ThirtySecArray", 7);
            });
            Add<ButtonAppear>(c => c.objectToAppear.SetActive(false));
            Add<TurnOnHWTint>(c => c.tintPanel.SetActive(false));
        });
        Scene("_performance", () =>
        {
            var names = Add<DisplayNames>();
            Add<DisplayNames2>();
            // Points movewinnerpanels at DisplayNames's own panels and sound, replacing the
            // separate fresh objects the fill gave it, so both components work on the same
            // objects.
            Add<movewinnerpanels>(c =>
            {
                c.performancePanel = names.performancePanel;
                c.onelinerPanel = names.onelinerPanel;
                c.PanelMoveSound = names.PanelMoveSound;
            });
            Add<DisplaySceneAgain>();
            Add<NaviScript>();
        });
        Scene("_pickplayer", () =>
        {
            Add<PickPlayersName>();
            Add<ShowNameButtons>(c =>
            {
                // All five name buttons start hidden.
                foreach (var button in new[] { c.play4button, c.play5button, c.play6button, c.play7button, c.play8button })
                    button.SetActive(false);
            });
            // Only this copy sets nameScreen; the one in _playersquote keeps its default.
            Add<ScoreboardBack>(c => c.nameScreen = true);
        });
        Scene("_playersoneliner", () =>
        {
            Add<gcDisplayOneLiner>();
            Add<ShareSceneScript>();
        });
        Scene("_playersquote", () =>
        {
            Add<DisplayPlayerName>();
            Add<ScoreboardBack>();
        });
        Scene("_newscoreboard", () =>
        {
            Rows(Add<newScoreboardDisplay1>());
            Add<PointerDownTracker>();
            Add<submenupickwin>(c => c.openSubMenuSFX.AddComponent<AudioSource>());
        });
        Scene("_finalscore", () =>
        {
            Rows(Add<newScoreboardDisplay1>());
            Add<ScoreboardDisplay>();
            Add<ResetScript>();
            Add<NaviScript>();
            Add<submenu>(c => c.openSubMenuSFX.AddComponent<AudioSource>());
        });
        Scene("_commandoname", () =>
        {
            // Points getCommandoName at the Text inside the input field, which the InputField
            // updates on every change of text.
            Add<CommandoNameInput>(c => c.getCommandoName = c.inputField.textComponent);
            Add<PressBack>(c => c.destinationScene = "_title");
        });
        Scene("_justprops", () => Add<PropScript>(c => c.DestinationScene = "_gcscene"));
        Scene("_gcscene", () =>
        {
            Add<gcSceneScript>(c => c.theUnamed.SetActive(false));
            Add<gcDisplayOneLiner>();
            Add<TurnOnHWTint>(c => c.tintPanel.SetActive(false));
        });
        Scene("_gcquote", () =>
        {
            Add<DisplayGCQuote>();
            Add<DisplaySceneAgain>();
            Add<justscenenavi>();
        });
        Scene("_menus", () => Add<Menus>(c => c.gameObject.AddComponent<AudioSource>()));
        Scene("_practice", () =>
        {
            Add<RussianRoulette>();
            Add<UnderstandGUI>();
            Add<VarPractice>();
            Add<ReplaceTest>();
            Add<ArrayPractice>();
            // PlayServices sits on JSUseExample's own object, so a SendMessage from either one
            // reaches the other.
            Add<JSUseExample>(c => c.gameObject.AddComponent<PlayServices>());
            Add<FollowTransform>();
        });
    }

    /// <summary>
    /// Every load empties scripts before building, so scripts only ever holds the current scene's
    /// table components.
    /// </summary>
    static void Scene(string name, Action build) => SceneManager.Register(name, () =>
    {
        scripts.Clear();
        build();
    });

    /// <summary>
    /// The component on an object of its own, its reference fields filled, then the table's values.
    /// </summary>
    static T Add<T>(Action<T> set = null) where T : MonoBehaviour
    {
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        // Public instance fields that are still null get a fresh object. Fields the class set
        // itself are kept, and a null from Fresh leaves the field null.
        foreach (var field in typeof(T).GetFields())
            if (!field.IsStatic && field.GetValue(script) == null && Fresh(field.FieldType, field.Name) is object value)
                field.SetValue(script, value);
        // The table's values come after the fill, so they can use or replace the fresh objects.
        set?.Invoke(script);
        // Table order is the order in which Show prints and Script searches.
        scripts.Add(script);
        return script;
    }

    /// <summary>A fresh object of the type, named after the field; null for a type not filled.</summary>
    static object Fresh(Type type, string name)
    {
        // A TextAsset field named actionProps reads TextAssets/actionProps.txt beside the program,
        // the same file the tests read with Lines. A missing file throws inside the scene's build.
        if (type == typeof(TextAsset))
            return new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TextAssets", name + ".txt"))) { name = name };
        // Sound clips and skins are empty instances that carry only the field's name.
        if (type == typeof(AudioClip) || type == typeof(GUISkin))
        {
            var asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        if (type == typeof(GameObject)) return new GameObject(name);
        if (type == typeof(Transform)) return new GameObject(name).transform;
        // Strings, arrays and other types that are not components get null, so the field stays as
        // it was.
        if (!typeof(Component).IsAssignableFrom(type)) return null;
        var part = new GameObject(name).AddComponent(type);
        // An InputField gets a Text on its own object to show what is typed.
        if (part is InputField input) input.textComponent = part.gameObject.AddComponent<Text>();
        return part;
    }

    /// <summary>
    /// Sounds("ThirtySecArray", 7) gives objects ThirtySecArray[0] to ThirtySecArray[6], each with
    /// an AudioSource.
    /// </summary>
    static AudioSource[] Sounds(string name, int count) =>
        Enumerable.Range(0, count).Select(i => new GameObject(name + "[" + i + "]").AddComponent<AudioSource>()).ToArray();

    /// <summary>Each row's object also carries a Numplayershide, numbered from 0.</summary>
    static void Rows(newScoreboardDisplay1 board)
    {
        var rows = new[] { board.player1ScoreText, board.player2ScoreText, board.player3ScoreText, board.player4ScoreText, board.player5ScoreText, board.player6ScoreText, board.player7ScoreText, board.player8ScoreText };
        // The row in player1ScoreText gets numOfToggle 0, and the one in player8ScoreText gets 7.
        for (int i = 0; i < rows.Length; i++) rows[i].gameObject.AddComponent<Numplayershide>().numOfToggle = i;
    }
}

/*
 * Plays the main game's rounds: props and scene lines drawn from pools in GameVariables, the scene
 * screen and its holiday jump scare, the timer with its music and cues, and the judging. Timings
 * count frames of 0.1 s, one per command plus those of each wait. Several tests set GameVariables
 * directly to reach a late round or a chosen line.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RoundTests : Play
{
    static int Left(object pool) => ((UnityScript.Lang.Array)pool).length;

    [Fact]
    public void FourDifferentPropsAreOfferedAndThePickIsKept()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        Run("call NaviScript.ChangeToScene _props");
        var props = Script<PropScript>();
        var offered = new[] { props.PropText1.text, props.PropText2.text, props.PropText3.text, props.PropText4.text };
        Assert.Equal(4, offered.Distinct().Count());
        Assert.All(offered, prop => Assert.Contains(prop, Lines("actionProps")));
        // Button numbers start at 1, so button 3 picks PropText3, which is offered[2].
        Run("call PropScript.PropButtonClicked 3");
        Assert.Equal(offered[2], GameVariables.currentProp);
        Assert.Equal("_scene", Scene);
    }

    [Fact]
    public void PoolsAreBuiltOncePropsRefillBelowFourAndScenesWhenEmpty()
    {
        int props = Lines("actionProps").Length, scenes = Lines("actionScenes").Length;
        // The first _props visit takes four props, and going back to _title does not rebuild the
        // pool.
        Run("load _title", "load _props", "load _title");
        Assert.Equal(props - 4, Left(GameVariables.actionPropsFinal));
        Run("load _scene");
        Assert.Equal(props - 4, Left(GameVariables.actionPropsFinal));
        // The test expects the full count after a second visit takes four more from props - 4,
        // that is, a pool below four is refilled.
        Run("load _props", "load _scene");
        Assert.Equal(props, Left(GameVariables.actionPropsFinal));

        while (Left(GameVariables.actionScenesFinal) > 1) Run("load _scene");
        Run("load _scene");
        Assert.Equal(scenes, Left(GameVariables.actionScenesFinal));
    }

    [Fact]
    public void TheSceneShowsItsNumberAndALineWithThePropInRed()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        Run("call NaviScript.ChangeToScene _props", "call PropScript.PropButtonClicked 1");
        var scene = Script<SetSceneScript>();
        Assert.Equal("Scene 1", scene.displayCurrentSceneText.text);
        Assert.Contains(scene.displaySceneText.text, Drawn("actionScenes", GameVariables.currentProp));
        Assert.Equal(scene.displaySceneText.text, GameVariables.currentScene);

        // With currentRound set to 3, the scene title reads Final Scene instead of a number.
        GameVariables.currentRound = 3;
        Run("load _scene");
        Assert.Equal("Final Scene", Script<SetSceneScript>().displayCurrentSceneText.text);
    }

    [Fact]
    public void EveryPropMarkInTheLineIsReplaced()
    {
        // A split into more than two parts means the line holds %p at least twice.
        string line = Lines("actionScenes").First(l => l.Split("%p").Length > 2);
        Run("load _title");
        // A one-line pool forces the scene to draw this line; the cast picks the IEnumerable
        // constructor.
        GameVariables.actionScenesFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable)new[] { line });
        GameVariables.currentProp = "a yo-yo";
        Run("load _scene");
        Assert.Equal(line.Replace("%p", "<color=red>a yo-yo</color>"), Script<SetSceneScript>().displaySceneText.text);
    }

    [Fact]
    public void TheJumpScareFiresOnceWithItsNoiseAndImageOnTime()
    {
        Run("load _title", "call HolidaySwitch.HolidayOn");
        // Reloads _scene until jumpScareOnce is set, at most 100 times.
        for (int visit = 0; visit < 100 && !GameVariables.jumpScareOnce; visit++) Run("load _scene");
        var scene = Script<SetSceneScript>();
        Assert.Contains("jump scares", scene.displaySceneText.text);
        Assert.Equal(scene.displaySceneText.text, GameVariables.currentScene);

        // Counting the load's frame, 70 frames (7 s) pass without the noise, and it plays in the
        // next frame. The image then shows from the third frame after the noise, for 30 frames, or
        // 3 s.
        Assert.DoesNotContain("scaryNoise", Run("wait 6.9"));
        Assert.Contains("sound: scaryNoise plays", Run("wait 0.1"));
        Run("wait 0.2");
        Assert.False(scene.theUnamed.activeSelf);
        Run("wait 0.1");
        Assert.True(scene.theUnamed.activeSelf);
        Run("wait 2.9");
        Assert.True(scene.theUnamed.activeSelf);
        Run("wait 0.1");
        Assert.False(scene.theUnamed.activeSelf);

        // Later loads draw only from holidayScenes.
        for (int visit = 0; visit < 20; visit++)
        {
            Run("load _scene");
            Assert.Contains(Script<SetSceneScript>().displaySceneText.text, Drawn("holidayScenes", GameVariables.currentProp));
        }
    }

    [Fact]
    public void TheTimerPlaysItsTrackAndOpensThePerformanceAtZero()
    {
        string said = Run("load _title", "load _scene", "call Timer.StartTimer");
        Assert.Contains("sound: confirmNoise plays", said);
        Assert.Contains("sound: timerMusicArray[0] plays", said);
        // 59 s after StartTimer the 60 s timer still runs; 2 s later the performance scene has
        // opened and the track count has gone from 0 to 1.
        Run("wait 59");
        Assert.Equal("_scene", Scene);
        Run("wait 2");
        Assert.Equal("_performance", Scene);
        Assert.Equal(1, GameVariables.timerMusicCount);
    }

    [Fact]
    public void TheCuesPlayOnceAndThePauseStopsTheMusicAndRearmsTheWarning()
    {
        Run("load _title", "load _scene", "call Timer.StartTimer");
        // For 28.5 s after StartTimer no half-time cue plays; exactly one of the seven plays in
        // the next second.
        Assert.DoesNotContain("ThirtySecArray", Run("wait 28.5"));
        Assert.Equal(1, Run("wait 1").Split('\n').Count(l => l.StartsWith("sound: ThirtySecArray[")));
        string quiet = Run("wait 20");
        Assert.DoesNotContain("ThirtySecArray", quiet);
        Assert.DoesNotContain("tenSecWarning", quiet);
        // The ten-second warning comes in the second after 49.5 s have passed.
        Assert.Equal(1, Count(Run("wait 1"), "sound: tenSecWarning plays"));

        // Calling StartTimer while the timer runs pauses it: the clock stops, and the music and
        // warning stop too.
        string pause = Run("call Timer.StartTimer");
        Assert.Contains("sound: timerMusicArray[0] stops", pause);
        Assert.Contains("sound: tenSecWarning stops", pause);
        float left = Script<Timer>().totalSeconds;
        Run("wait 5");
        Assert.Equal(left, Script<Timer>().totalSeconds);
        // Resuming restarts both sounds but does not replay the half-time cue.
        string resume = Run("call Timer.StartTimer");
        Assert.Contains("sound: timerMusicArray[0] plays", resume);
        Assert.Contains("sound: tenSecWarning plays", resume);
        Assert.DoesNotContain("ThirtySecArray", resume);
    }

    [Fact]
    public void TheButtonAppearsAfterTwoAndAHalfSecondsWithOneSound()
    {
        // The load frame plus 23 frames is 2.4 s, and the object is still hidden. By 2.7 s it
        // shows, and over the next 2 s its sound plays only once.
        Run("load _title", "load _scene", "wait 2.3");
        Assert.False(Script<ButtonAppear>().objectToAppear.activeSelf);
        string said = Run("wait 0.3", "wait 2");
        Assert.True(Script<ButtonAppear>().objectToAppear.activeSelf);
        Assert.Equal(1, Count(said, "sound: appearSFX plays"));
    }

    [Fact]
    public void TheMusicTrackWrapsFromFourToZero()
    {
        GameVariables.timerMusicCount = 4;
        // Track 4 is the last of the five that Sounds made, and the count wraps to 0 after the
        // timer ends. Pressing on the scoreboard below wraps it the same way.
        Assert.Contains("sound: timerMusicArray[4] plays", Run("load _title", "load _scene", "call Timer.StartTimer", "wait 61"));
        Assert.Equal(0, GameVariables.timerMusicCount);

        NewGame(1, "Ann", "Bob", "Cy");
        GameVariables.timerMusicCount = 4;
        Run("load _newscoreboard", "press PointerDownTracker", "wait 1.5");
        Assert.Equal(0, GameVariables.timerMusicCount);
    }

    [Fact]
    public void JudgingNamesThePerformersAndScoresHeroAndSidekick()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        Run("load _performance");
        var names = Script<DisplayNames>();
        var again = Script<DisplayNames2>();
        Assert.Equal(new[] { "Bob", "Cy", "" }, new[] { names.playerNameSlot1.text, names.playerNameSlot2.text, names.playerNameSlot3.text });
        Assert.Equal(new[] { "Bob", "Cy" }, new[] { again.playerNameSlot1.text, again.playerNameSlot2.text });

        // With no sidekick ticked, moving the panel gives the error sound, and the one-liner panel
        // stays at the origin.
        Assert.Contains("sound: errorSound plays", Run("call DisplayNames.MovePerformancePanel"));
        Assert.Equal(default(Vector3), names.onelinerPanel.transform.position);
        Run("set DisplayNames.sidekickToggle2.isOn true", "call DisplayNames.MovePerformancePanel");
        Assert.Equal(new Vector3(0, 1, 90), names.onelinerPanel.transform.position);
        Assert.Equal(new Vector3(-300, 1, 90), names.performancePanel.transform.position);
        Run("call DisplayNames.MovePerformancePanelBack");
        Assert.Equal(new Vector3(-200, 1, 90), names.onelinerPanel.transform.position);
        Assert.Equal(new Vector3(0, 1, 90), names.performancePanel.transform.position);

        Assert.Contains("sound: errorSound plays", Run("call DisplayNames.CheckIfFinalRound"));
        Assert.Equal("_performance", Scene);
        Run("set DisplayNames.heroToggle1.isOn true", "call DisplayNames.CheckIfFinalRound");
        // Hero Bob in slot 1 scores 2, sidekick Cy in slot 2 scores 1, and Ann scores nothing.
        Assert.Equal((0, 2, 1), (GameVariables.player1Score, GameVariables.player2Score, GameVariables.player3Score));
        Assert.Equal("_newscoreboard", Scene);
    }

    [Fact]
    public void PointsReachPlayersSeatedBeforeAndAfterTheDirectorAndTheLastRoundEndsTheGame()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        // With the director as player 2, slot 1 holds player 1, who is seated before, and slot 2
        // holds player 3, who is seated after. Round 3 makes this the last round.
        GameVariables.currentPlayerNum = 2;
        GameVariables.currentRound = 3;
        Run("load _performance", "set DisplayNames.heroToggle1.isOn true", "set DisplayNames.sidekickToggle2.isOn true", "call DisplayNames.CheckIfFinalRound");
        Assert.Equal((2, 0, 1), (GameVariables.player1Score, GameVariables.player2Score, GameVariables.player3Score));
        Assert.Equal("_finalscore", Scene);
    }
}

/*
 * Checks the practice scenes _menus and _practice, which draw IMGUI items. Clicks go through "gui
 * TEXT", and the checks read GUI.drawn and the printed lines. _title's Soundboard is also checked
 * here.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PracticeTests : Play
{
    /// <summary>
    /// Gives the labels of drawn buttons: "button New Scene" gives "New Scene", since 7 is the
    /// length of "button ".
    /// </summary>
    static string[] Buttons() => GUI.drawn.Where(item => item.StartsWith("button ")).Select(item => item.Substring(7)).ToArray();

    /// <summary>
    /// Gives the text of the one text area drawn; Single throws when there is none or more than
    /// one.
    /// </summary>
    static string SceneShown() => GUI.drawn.Single(item => item.StartsWith("text area ")).Substring(10);

    [Fact]
    public void TheMenuSetsUpASceneWithTheChosenWeapon()
    {
        Run("load _menus");
        Assert.Equal(new[] { "box Action\nHero", "button Set Up Scene" }, GUI.drawn);
        // "wait 0.1" adds exactly one frame after the click's own frame.
        Assert.Contains("sound: explosionSFX plays once on Menus", Run("gui Set Up Scene", "wait 0.1"));
        string[] weapons = Buttons();
        Assert.Equal(4, weapons.Distinct().Count());
        Assert.All(weapons, weapon => Assert.Contains(weapon, Lines("actionProps")));

        Run("gui " + weapons[1]);
        // This menu marks the weapon with (* and *), where the game scenes use red colour tags.
        Assert.Contains(SceneShown(), Lines("actionScenes").Select(line => line.Replace("%p", "(*" + weapons[1] + "*)")));
        Run("gui New Scene", "wait 0.1");
        Assert.Equal(4, Buttons().Length);
        Assert.Contains("box Choose\nWeapon:", GUI.drawn);
    }

    [Fact]
    public void TheMenuUsesEverySceneLineOnceBeforeAnyRepeats()
    {
        string[] lines = Lines("actionScenes");
        Run("load _menus", "gui Set Up Scene", "wait 0.1");
        var used = new System.Collections.Generic.List<string>();
        // Makes two passes over the scene lines, and each pass must use every line once.
        for (int round = 0; round < 2 * lines.Length; round++)
        {
            string weapon = Buttons()[0];
            Run("gui " + weapon);
            string shown = SceneShown();
            used.Add(lines.Single(line => line.Replace("%p", "(*" + weapon + "*)") == shown));
            Run("gui New Scene", "wait 0.1");
        }
        Assert.Equal(lines.Length, used.Take(lines.Length).Distinct().Count());
        Assert.Equal(lines.Length, used.Skip(lines.Length).Distinct().Count());
    }

    [Fact]
    public void ThePracticeScriptsLogFlipAndFire()
    {
        // started[0] is taken by the "== _practice" line that Swap prints.
        string[] started = Run("load _practice").Split('\n');
        Assert.Equal(new[] { "Corin is the best nard dog Boooooy ", "2" }, started[1..3]);
        // "wait 1" is ten frames. Every line printed over one second is 0, 1 or 2, and the next
        // second prints exactly ten lines, one per frame.
        Assert.All(Run("wait 1").TrimEnd().Split('\n'), number => Assert.Contains(number, new[] { "0", "1", "2" }));
        Assert.Equal(10, Run("wait 1").TrimEnd().Split('\n').Length);

        Run("gui Switch to Air?", "wait 0.1");
        Assert.Contains("button Switch to Bubble?", GUI.drawn);
        Run("set RussianRoulette.bullets 1");
        Assert.Contains("You're Dead", Run("gui Pull Trigger"));
        // A fatal pull does not take a bullet.
        Assert.Equal(1, Script<RussianRoulette>().bullets);
    }

    [Fact]
    public void SurvivingATriggerPullTakesOneBullet()
    {
        Run("load _practice");
        string said = "";
        while (!said.Contains("You live!")) said = Run("gui Pull Trigger");
        Assert.Equal(5, Script<RussianRoulette>().bullets);
        Assert.Contains("You live!\n5\n", said);
    }

    [Fact]
    public void ConnectReachesThePlayServiceWhichAnswers()
    {
        Run("load _practice");
        Assert.Contains("Player Connected Event received", Run("gui Connect"));
    }

    [Fact]
    public void FollowTransformTakesTheTargetsPlaceAndItsFacingWhenAsked()
    {
        Run("load _practice", "set FollowTransform.targetTransform.position 1 2 3", "set FollowTransform.targetTransform.forward 1 0 0");
        var follower = Script<FollowTransform>().transform;
        Assert.Equal(new Vector3(1, 2, 3), follower.position);
        // Each set command runs a frame, so the follower has already taken the target's place but
        // not its facing.
        Assert.Equal(new Vector3(0, 0, 1), follower.forward);
        Run("set FollowTransform.faceForward true");
        Assert.Equal(new Vector3(1, 0, 0), follower.forward);
    }

    [Fact]
    public void TheSoundboardPlaysItsClipOverWhateverPlays()
    {
        Run("load _title");
        Assert.Contains("sound: SFX plays once on Soundboard", Run("call Soundboard.PlaySFX"));
    }
}

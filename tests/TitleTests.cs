/*
 * Checks the splash timing, the title submenu and rules panel, quitting, and how the holiday
 * switch changes the props scene. Menu positions are compared as exact Vector3 values, while
 * sounds and quitting are counted in the text Run returns.
 */
using UnityEngine;
using Xunit;

public class TitleTests : Play
{
    [Fact]
    public void SplashOpensTheTitleAfterTwoAndAHalfSecondsAndKeepsTheScreenAwake()
    {
        // Starting from 0 means the -1 read later can only come from the splash; -1 is Unity's
        // SleepTimeout.NeverSleep. The splash is still up at 2 s and the title by 3 s.
        Screen.sleepTimeout = 0;
        Run("load _splash", "wait 2");
        Assert.Equal("_splash", Scene);
        Assert.Equal(-1, Screen.sleepTimeout);
        Run("wait 1");
        Assert.Equal("_title", Scene);
    }

    [Fact]
    public void TheSubmenuOpensOnceOnAKeyClosesAndShowsTheRules()
    {
        string said = Run("load _title", "key Menu", "key Menu");
        var menu = Script<submenu>();
        // The second Menu press neither replays the open sound nor closes the menu, which stays
        // open with the main menu at x -200.
        Assert.Equal(1, Count(said, "sound: openSubMenuSFX plays"));
        Assert.Equal(new Vector3(-200, 0, 90), menu.mainMenu.transform.position);
        Assert.Equal(new Vector3(0, 0, 90), menu.subMenu.transform.position);

        Run("call submenu.MoveRulesToCenter");
        Assert.Equal(new Vector3(0, 0, 90), menu.rulesSubMenu.transform.position);
        Assert.Equal(string.Join("\n", Lines("rulesText")), Script<DisplayRules>().displayRuleText.text);
        Run("call submenu.MoveRulesToSide", "call submenu.MoveToSide");
        // Closing the rules sends them to x 300, and MoveToSide brings the main menu back to the
        // centre.
        Assert.Equal(new Vector3(300, 0, 90), menu.rulesSubMenu.transform.position);
        Assert.Equal(new Vector3(0, 0, 90), menu.mainMenu.transform.position);

        // Exactly two open sounds are heard across LeftShift, TouchMenu, closing and TouchMenu
        // again; QuitGame and NaviScript.QuittingTime each report quitting once.
        Assert.Equal(2, Count(Run("key LeftShift", "call submenu.TouchMenu", "call submenu.MoveToSide", "call submenu.TouchMenu"), "sound: openSubMenuSFX plays"));
        Assert.Equal(2, Count(Run("call submenu.QuitGame", "call NaviScript.QuittingTime"), "the game quits"));
    }

    [Fact]
    public void HolidayModeTintsAndDrawsFromTheHolidayPool()
    {
        Run("load _title", "call HolidaySwitch.HolidayOn", "load _props", "call PropScript.PropButtonClicked 1");
        string scene = Script<SetSceneScript>().displaySceneText.text;
        Assert.True(Script<TurnOnHWTint>().tintPanel.activeSelf);
        // The scene text passes if it contains "jump scares" or is one of the holidayScenes lines
        // Drawn gives for the chosen prop; it also serves as the failure message.
        Assert.True(scene.Contains("jump scares") || System.Array.IndexOf(Drawn("holidayScenes", GameVariables.currentProp), scene) >= 0, scene);

        // Switching holiday off hides the tint, and the scene is drawn from actionScenes instead.
        Run("load _title", "call HolidaySwitch.HolidayOff", "load _props", "call PropScript.PropButtonClicked 1");
        Assert.False(Script<TurnOnHWTint>().tintPanel.activeSelf);
        Assert.Contains(Script<SetSceneScript>().displaySceneText.text, Drawn("actionScenes", GameVariables.currentProp));
    }
}

/*
 * Plays the one-liner mode through the command reader: the hero's name, a prop, the drawn scene,
 * the saved line and the quote screen. It also checks what carries over when a scene is loaded
 * again or a new round starts.
 */
using Xunit;

public class OneLinerTests : Play
{
    [Fact]
    public void OneLinerModeNamesTheHeroDrawsAKeptSceneAndQuotesTheLine()
    {
        // Confirming before anything is typed fills the field with a line from actionHeroNames and
        // stays on _commandoname.
        Run("load _title", "call NaviScript.ChangeToScene _commandoname", "call CommandoNameInput.ConfirmCommandoName");
        Assert.Contains(Script<CommandoNameInput>().inputField.text, Lines("actionHeroNames"));
        Assert.Equal("_commandoname", Scene);
        Run("set CommandoNameInput.inputField.text Rex", "call CommandoNameInput.ConfirmCommandoName");
        Assert.Equal(("_justprops", "Rex"), (Scene, GameVariables.gcComandoName));

        Run("call PropScript.PropButtonClicked 1");
        string drawn = Script<gcSceneScript>().displaySceneText.text;
        Assert.Contains(drawn, Drawn("actionScenes", GameVariables.currentProp));
        Run("set gcDisplayOneLiner.inputField.text Yippee", "call gcDisplayOneLiner.SaveInput _gcquote");
        Assert.Equal("\"Yippee\"", Script<DisplayGCQuote>().quoteText.text);
        Assert.Equal("Rex:", Script<DisplayGCQuote>().nameText.text);
        Assert.Equal(drawn, Script<DisplaySceneAgain>().displaySceneText.text);

        Run("load _gcscene");
        Assert.Equal(drawn, Script<gcSceneScript>().displaySceneText.text);
        Assert.Equal("Yippee", Script<gcDisplayOneLiner>().inputField.text);

        // A new round through justscenenavi and the props draws another scene line and clears the
        // saved one-liner.
        Run("load _gcquote", "call justscenenavi.ChangeToScene _justprops", "call PropScript.PropButtonClicked 1");
        Assert.NotEqual(drawn, Script<gcSceneScript>().displaySceneText.text);
        Assert.Equal("", Script<gcDisplayOneLiner>().inputField.text);
    }

    [Fact]
    public void ClearInputForgetsTheStoredLineOnly()
    {
        Run("load _title", "load _gcscene", "set gcDisplayOneLiner.inputField.text Yippee", "call gcDisplayOneLiner.SaveInput _gcscene");
        Assert.Equal("Yippee", Script<gcDisplayOneLiner>().inputField.text);
        // ClearInput leaves the field's text as it is; only the next load of _gcscene shows the
        // line gone.
        Run("call gcDisplayOneLiner.ClearInput");
        Assert.Equal("Yippee", Script<gcDisplayOneLiner>().inputField.text);
        Run("load _gcscene");
        Assert.Equal("", Script<gcDisplayOneLiner>().inputField.text);
    }
}

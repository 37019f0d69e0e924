using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NameTests
{
    [Fact]
    public void AnEmptyFieldGetsAHeroNameAndARepeatBecomesUnoriginal()
    {
        var names = new GameObject("ConfirmScript").AddComponent<ConfirmScript>();
        names.inputField = new GameObject("inputField").AddComponent<InputField>();
        names.actionHeroNames = new TextAsset("Max Power\nRex Danger");
        GameVariables.numberOfPlayers = 3;
        GameVariables.currentPlayerInput = 1;

        names.NameCheck();
        Assert.Contains(names.inputField.text, new[] { "Max Power", "Rex Danger" });
        Assert.Equal(0, GameVariables.heroNamesArray.length);

        names.inputField.text = "Ann";
        names.NameCheck();
        names.inputField.text = "Ann";
        names.NameCheck();
        Assert.Equal("Unoriginal", names.inputField.text);
        Assert.Equal(2, GameVariables.currentPlayerInput);
    }
}

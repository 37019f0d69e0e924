/*
 * Walks through game setup: choosing the player count, entering each name on _inputplayers, and
 * the round count that follows. Tests either drive NaviScript and ConfirmScript with Run commands
 * or start from NewGame, then check GameVariables and the on-screen labels.
 */
using System.Linq;
using Xunit;

public class SetupTests : Play
{
    [Fact]
    public void ThePlayerCountIsSetWithPlayerZeroFirst()
    {
        // addPlayer0 seeds heroNamesArray with "player0" before any name is entered, so the real
        // names later sit at indices 1 to n.
        Run("load _numofplayers", "call NaviScript.SetNumberOfPlayers 3", "call NaviScript.addPlayer0", "call NaviScript.ChangeToScene _inputplayers");
        Assert.Equal(3, GameVariables.numberOfPlayers);
        Assert.Equal(new object[] { "player0" }, GameVariables.heroNamesArray.Cast<object>());
        Assert.Equal("_inputplayers", Scene);
    }

    [Fact]
    public void NamesAreTakenInTurnWithARandomHeroForAnEmptyFieldAndNoRepeats()
    {
        Run("load _numofplayers", "call NaviScript.SetNumberOfPlayers 3", "call NaviScript.addPlayer0", "call NaviScript.ChangeToScene _inputplayers");
        Assert.Equal("(Player 1)", Script<DisplayCurrentPlayer>().titleText.text);
        // An empty field is filled with a name from the actionHeroNames list but not stored:
        // heroNamesArray still holds only player0.
        Run("call ConfirmScript.NameCheck");
        Assert.Contains(Script<ConfirmScript>().inputField.text, Lines("actionHeroNames"));
        Assert.Equal(1, GameVariables.heroNamesArray.length);

        // Ann is accepted for player 1; entering her again is turned away by replacing the field
        // with "Unoriginal", and the prompt stays on Player 2.
        Run("set ConfirmScript.inputField.text Ann", "call ConfirmScript.NameCheck", "set ConfirmScript.inputField.text Ann", "call ConfirmScript.NameCheck");
        Assert.Equal("Unoriginal", Script<ConfirmScript>().inputField.text);
        Assert.Equal("(Player 2)", Script<DisplayCurrentPlayer>().titleText.text);

        Run("set ConfirmScript.inputField.text Bob", "call ConfirmScript.NameCheck", "set ConfirmScript.inputField.text Cy", "call ConfirmScript.NameCheck");
        // The third accepted name completes numberOfPlayers, so setup moves on to _numofturns.
        Assert.Equal("_numofturns", Scene);
        Assert.Equal(new object[] { "player0", "Ann", "Bob", "Cy" }, GameVariables.heroNamesArray.Cast<object>());
    }

    [Fact]
    public void EachPlayerRepeatingAnyEarlierNameIsTurnedAway()
    {
        Run("load _numofplayers", "call NaviScript.SetNumberOfPlayers 8", "call NaviScript.addPlayer0", "call NaviScript.ChangeToScene _inputplayers");
        // Before entering its own name, each player retries every earlier one and each retry must
        // be rejected; player 4 tries P1, P2 and P3 before P4, which makes 28 rejections over
        // eight players.
        for (int player = 1; player <= 8; player++)
        {
            for (int earlier = 1; earlier < player; earlier++)
            {
                Run("set ConfirmScript.inputField.text P" + earlier, "call ConfirmScript.NameCheck");
                Assert.Equal("Unoriginal", Script<ConfirmScript>().inputField.text);
            }
            Run("set ConfirmScript.inputField.text P" + player, "call ConfirmScript.NameCheck");
        }
        Assert.Equal("_numofturns", Scene);
        // Nine entries: player0 plus eight names, the eighth also stored in player8Name.
        Assert.Equal(9, GameVariables.heroNamesArray.length);
        Assert.Equal("P8", GameVariables.player8Name);
    }

    [Fact]
    public void EscapeLeavesNameEntryAndRestartsItAtPlayerOne()
    {
        // addPlayer0 is skipped here; Escape after one accepted name returns to _numofplayers with
        // currentPlayerInput at 1, so entry restarts at player one.
        Run("load _numofplayers", "call NaviScript.SetNumberOfPlayers 3", "call NaviScript.ChangeToScene _inputplayers",
            "set ConfirmScript.inputField.text Ann", "call ConfirmScript.NameCheck", "key Escape", "wait 0.1");
        Assert.Equal("_numofplayers", Scene);
        Assert.Equal(1, GameVariables.currentPlayerInput);
    }

    [Fact]
    public void RoundsArePlayersTimesTurns()
    {
        NewGame(2, "Ann", "Bob", "Cy", "Di");
        // Two turns for four players gives 2 × 4 = 8 rounds.
        Assert.Equal(8, GameVariables.gameRounds);
        Assert.Equal("Round 1 of 8", Script<RoundSetUp>().displayCurrentRound.text);
    }

    [Fact]
    public void TheRoundScreenNamesTheRoundAndItsDirector()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        Assert.Equal("Round 1 of 3", Script<RoundSetUp>().displayCurrentRound.text);
        Assert.Equal("Ann", Script<RoundSetUp>().displayCurrentDir.text);
    }
}

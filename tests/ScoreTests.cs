/*
 * Drives the scoreboard, final-score, menu, one-liner and name-picking scenes through scripted Run
 * commands, then checks what each screen shows and what it leaves in GameVariables. Each test
 * starts from NewGame with a turn count and player names, and writes scores or round state
 * straight into the static GameVariables before loading a scene, so the scene reads those values
 * when it loads. Rows and Ranked flatten the score Text fields into plain strings, and Scores
 * writes the first three players' points.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreTests : Play
{
    /// <summary>
    /// Maps each Text to its text, or to "(hidden)" when its own GameObject is inactive, so one
    /// array comparison checks both the shown text and which rows are switched off.
    /// </summary>
    static string[] Rows(params Text[] rows) => System.Array.ConvertAll(rows, row => row.gameObject.activeSelf ? row.text : "(hidden)");

    /// <summary>
    /// Reads all eight score rows in display order; rows past the player count come back as
    /// "(hidden)".
    /// </summary>
    static string[] Ranked(newScoreboardDisplay1 board) => Rows(board.player1ScoreText, board.player2ScoreText, board.player3ScoreText,
        board.player4ScoreText, board.player5ScoreText, board.player6ScoreText, board.player7ScoreText, board.player8ScoreText);

    /// <summary>
    /// Needs at least three values, since a shorter array throws on indexing; values after the
    /// third are ignored, and players four to eight keep what NewGame gave them.
    /// </summary>
    static void Scores(params int[] points)
    {
        GameVariables.player1Score = points[0];
        GameVariables.player2Score = points[1];
        GameVariables.player3Score = points[2];
    }

    [Fact]
    public void TheScoreboardRanksThePlayersAndHoldingOnMovesToTheNextRound()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        // Bob and Cy tie at 7 and the expected order puts Bob before Cy, so a tie keeps
        // player-number order, with Ann at 3 last.
        Scores(3, 7, 7);
        Assert.DoesNotContain("exception", Run("load _newscoreboard"));
        Assert.Equal(new[] { "Bob 7", "Cy 7", "Ann 3", "(hidden)", "(hidden)", "(hidden)", "(hidden)", "(hidden)" }, Ranked(Script<newScoreboardDisplay1>()));

        // After a 0.8 s hold the scene is still the scoreboard, but after 0.5 s more (1.3 s in
        // all) it is _passtoassdir, so the hold needed to move on lies between those two times.
        Run("call newScoreboardDisplay1.MoveToNextRound", "press PointerDownTracker", "wait 0.8");
        Assert.Equal("_newscoreboard", Scene);
        Run("wait 0.5");
        Assert.Equal("_passtoassdir", Scene);
        // MoveToNextRound took the round from 1 to 2 and the director from Ann to Bob, which the
        // pass screen's RoundSetUp labels show.
        Assert.Equal(1, GameVariables.timerMusicCount);
        Assert.Equal("Round 2 of 3", Script<RoundSetUp>().displayCurrentRound.text);
        Assert.Equal("Bob", Script<RoundSetUp>().displayCurrentDir.text);
    }

    [Fact]
    public void EightPlayersFillEveryRow()
    {
        // Only players five and eight score, so E 2 and H 1 lead and the six zero scores follow in
        // player order.
        NewGame(1, "A", "B", "C", "D", "E", "F", "G", "H");
        GameVariables.player5Score = 2;
        GameVariables.player8Score = 1;
        Run("load _newscoreboard");
        Assert.Equal(new[] { "E 2", "H 1", "A 0", "B 0", "C 0", "D 0", "F 0", "G 0" }, Ranked(Script<newScoreboardDisplay1>()));
    }

    [Fact]
    public void TheDirectorWrapsToPlayerOneAndALetGoPointerStartsOver()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        // With the last of three players directing, moving on wraps the director back to player 1
        // while the round goes from 1 to 2.
        GameVariables.currentPlayerNum = 3;
        Run("load _newscoreboard", "call newScoreboardDisplay1.MoveToNextRound");
        Assert.Equal((2, 1), (GameVariables.currentRound, GameVariables.currentPlayerNum));

        // The release between the two 0.6 s holds is expected to restart the hold, so the two
        // never add up and the scene stays on the scoreboard.
        Run("press PointerDownTracker", "wait 0.6", "release PointerDownTracker", "press PointerDownTracker", "wait 0.6");
        Assert.Equal("_newscoreboard", Scene);
    }

    [Fact]
    public void TheFinalScoreRanksAndListsThePlayersAndTheGameResets()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        Scores(1, 4, 2);
        Run("load _finalscore");
        // _finalscore holds both the ranked display, whose first three rows are checked here, and
        // a ScoreboardDisplay that lists players in entry order with a " PTS" suffix.
        Assert.Equal(new[] { "Bob 4", "Cy 2", "Ann 1" }, Ranked(Script<newScoreboardDisplay1>())[..3]);
        var listed = Script<ScoreboardDisplay>();
        Assert.Equal(new[] { "Ann 1 PTS", "Bob 4 PTS", "Cy 2 PTS" }, Rows(listed.player1ScoreText, listed.player2ScoreText, listed.player3ScoreText));

        // Sets the last round before ResetSamePeople, which must zero the scores and put round and
        // director back to 1 while keeping the names and heroNamesArray (player0 plus three names,
        // length 4).
        GameVariables.currentRound = 3;
        Run("call ResetScript.ResetSamePeople");
        Assert.Equal((0, 0, 0), (GameVariables.player1Score, GameVariables.player2Score, GameVariables.player3Score));
        Assert.Equal((1, 1), (GameVariables.currentRound, GameVariables.currentPlayerNum));
        Assert.Equal(("Ann", 4), (GameVariables.player1Name, GameVariables.heroNamesArray.length));

        // ResetVariables goes further than ResetSamePeople, blanking the names and emptying
        // heroNamesArray.
        Run("call ResetScript.ResetVariables");
        Assert.Equal(("", 0), (GameVariables.player1Name, GameVariables.heroNamesArray.length));
    }

    [Fact]
    public void TheTitleMenuReturnClearsTheOneLinerAndHolidayWhileTheScoreboardMenuKeepsThem()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        GameVariables.gcInputFieldText = "Yippee";
        GameVariables.holidayEnabled = true;
        // Leaving from the scoreboard's menu empties heroNamesArray but keeps the one-liner text
        // and holiday flag; leaving from the final-score menu below also blanks names and scores
        // and clears both.
        Run("load _newscoreboard", "call submenupickwin.ReturnMainMenu");
        Assert.Equal("_title", Scene);
        Assert.Equal(0, GameVariables.heroNamesArray.length);
        Assert.Equal(("Yippee", true), (GameVariables.gcInputFieldText, GameVariables.holidayEnabled));

        NewGame(1, "Ann", "Bob", "Cy");
        Scores(1, 4, 2);
        Run("load _finalscore", "call submenu.ReturnMainMenu");
        Assert.Equal("_title", Scene);
        Assert.Equal(("", 0, 0), (GameVariables.player1Name, GameVariables.player2Score, GameVariables.heroNamesArray.length));
        Assert.Equal(("", false), (GameVariables.gcInputFieldText, GameVariables.holidayEnabled));
    }

    [Fact]
    public void TheScoreboardMenuOpensOnSpaceHidingTheOneLinerPanel()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        // The returned text is searched for the open sound; Space must also hide the one-liner
        // panel and centre the submenu at (0, 1, 90).
        string said = Run("load _newscoreboard", "key Space");
        var menu = Script<submenupickwin>();
        Assert.Contains("sound: openSubMenuSFX plays", said);
        Assert.False(menu.onelinerPanel.activeSelf);
        Assert.Equal(new Vector3(0, 1, 90), menu.subMenu.transform.position);
        Run("call submenupickwin.MoveRulesToCenter");
        Assert.Equal(new Vector3(0, 1, 90), menu.rulesSubMenu.transform.position);
        Run("call submenupickwin.MoveRulesToSide", "call submenupickwin.MoveToSide");
        Assert.Equal(new Vector3(0, 1, 90), menu.mainMenu.transform.position);
        // Menu sends the main menu off to x -200, and QuitGame's quitting shows up in the text Run
        // returns.
        Assert.Contains("the game quits", Run("key Menu", "call submenupickwin.QuitGame"));
        Assert.Equal(new Vector3(-200, 1, 90), menu.mainMenu.transform.position);
    }

    [Fact]
    public void APlayersOneLinerIsShownUnderTheirNameAndLeadsBackToTheScoreboard()
    {
        NewGame(1, "Ann", "Bob", "Cy", "Di", "Ed");
        Run("load _pickplayer");
        var names = Script<PickPlayersName>();
        Assert.Equal(new[] { "Ann", "Bob", "Cy", "Di", "Ed" }, new[] { names.textPlayer1.text, names.textPlayer2.text, names.textPlayer3.text, names.textPlayer4.text, names.textPlayer5.text });
        var buttons = Script<ShowNameButtons>();
        // Five players show the fourth and fifth name buttons and hide the sixth.
        Assert.Equal(new[] { true, true, false }, new[] { buttons.play4button.activeSelf, buttons.play5button.activeSelf, buttons.play6button.activeSelf });

        // Index 2 picks Bob; his saved input then appears in quotes under "Bob:" on _playersquote,
        // the scene passed to SaveInput.
        Run("call PickPlayersName.SelectPlayer 2");
        Assert.Equal("_playersoneliner", Scene);
        Run("set gcDisplayOneLiner.inputField.text Hasta la vista", "call gcDisplayOneLiner.SaveInput _playersquote");
        Assert.Equal("\"Hasta la vista\"", Script<DisplayPlayerName>().quoteText.text);
        Assert.Equal("Bob:", Script<DisplayPlayerName>().nameText.text);
        // With currentRound still 1 of 3, CheckifFinalScene leads back to _newscoreboard.
        Run("call ScoreboardBack.CheckifFinalScene");
        Assert.Equal("_newscoreboard", Scene);
    }

    [Fact]
    public void EscapeOnTheNameScreenGoesToTheScoreboardOrAfterTheLastRoundTheFinalScore()
    {
        NewGame(1, "Ann", "Bob", "Cy");
        // Escape leaves _playersquote where it is, but on _pickplayer it opens the scoreboard, or
        // _finalscore once currentRound is 3, the last of three rounds.
        Run("load _playersquote", "key Escape", "wait 0.1");
        Assert.Equal("_playersquote", Scene);
        Run("load _pickplayer", "key Escape", "wait 0.1");
        Assert.Equal("_newscoreboard", Scene);
        GameVariables.currentRound = 3;
        Run("load _pickplayer", "key Escape", "wait 0.1");
        Assert.Equal("_finalscore", Scene);
    }
}

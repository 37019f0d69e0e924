/// <summary>
/// Unity components for a turn-based party game pass state between scenes through the static fields
/// of GameVariables, and load each next scene by name with Application.LoadLevel. ConfirmScript
/// collects one distinct name per player and pushes each into heroNamesArray, reloading the input
/// scene until currentPlayerInput reaches numberOfPlayers. CreateSceneArray turns text assets into
/// line arrays once per run and refills them when they run low. DisplayNames and DisplayNames2 show
/// every other player's name by dropping the entry at currentPlayerNum from their own copy of
/// heroNamesArray. DisplayNames then adds toggled picks to the playerNScore fields and loads either
/// the scoreboard or the final score, while the smaller components show stored quotes, names, rules
/// or scenes, or time a UI element's appearance.
/// </summary>
[System.Serializable]
public class ArrayPractice : UnityEngine.MonoBehaviour {
  public ArrayPractice() {
  }
  public virtual void Start() {
    UnityScript.Lang.Array a = new UnityScript.Lang.Array(new object[]{"Hello", "World"});
    // Prints 2, the number of elements the array was built with.
    UnityEngine.MonoBehaviour.print(a.length);
  }
  public virtual void Update() {
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class ButtonAppear : UnityEngine.MonoBehaviour {
  /// <summary>
  /// Object that is switched on once the delay has passed.
  /// </summary>
  public UnityEngine.GameObject objectToAppear;
  /// <summary>
  /// Delay in seconds, counted from the first Update call; the constructor sets it to 2.5.
  /// </summary>
  public float secsTillAppear;
  public UnityEngine.AudioSource appearSFX;
  /// <summary>
  /// Lets the sound play on the first frame past the delay only, while SetActive runs again every
  /// frame after it.
  /// </summary>
  private bool playSFXOnce;
  private float timer;
  public ButtonAppear() {
    this.secsTillAppear = 2.5f;
    this.playSFXOnce = true;
  }
  /// <summary>
  /// Adds each frame's time to the timer and, once the timer is strictly greater than the delay,
  /// plays the sound once and activates the object. With the default 2.5 seconds and 0.5 seconds
  /// per frame, the timer reads 2.5 after five frames, which still fails the strictly-greater test,
  /// so the object appears on the sixth frame.
  /// </summary>
  public virtual void Update() {
    this.timer += UnityEngine.Time.deltaTime;
    if (!(this.timer <= this.secsTillAppear)) {
      if (this.playSFXOnce) {
        this.appearSFX.Play();
        this.playSFXOnce = false;
      }
      // The timer is never reset, so this runs on every frame after the delay; SetActive(true) on
      // an object that is already active leaves it active.
      this.objectToAppear.SetActive(true);
    }
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class CommandoNameInput : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.InputField inputField;
  /// <summary>
  /// Holds one candidate name per line. It needs at least one non-empty line, because an empty
  /// split leaves no element for the index 0 that Random.Range(0, 0) returns.
  /// </summary>
  public UnityEngine.TextAsset actionHeroNames;
  public UnityEngine.UI.Text getCommandoName;
  public CommandoNameInput() {
  }
  /// <summary>
  /// Works as a submit button. An empty field is filled with a random name and the scene stays, so
  /// a second press submits that name; any other text stores the name and loads the props scene.
  /// </summary>
  public virtual void ConfirmCommandoName() {
    // Every non-empty line of the text asset is one candidate name, with LF or CRLF endings.
    string[] actionHero = actionHeroNames.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
    if (inputField.text == string.Empty) {
      // The upper bound of Random.Range for ints is exclusive, so random always indexes a line that
      // exists.
      int random = UnityEngine.Random.Range(0, actionHero.Length);
      inputField.text = actionHero[random];
    } else {
      // The stored name comes from the getCommandoName text element, not from inputField.
      // gcComandoName is typed object, and DisplayGCQuote later concatenates it into its label.
      GameVariables.gcComandoName = this.getCommandoName.text;
      UnityEngine.Application.LoadLevel("_justprops");
    }
  }
  /// <summary>
  /// Replaces whatever the field holds with a random line from the names asset, using the same
  /// split as ConfirmCommandoName.
  /// </summary>
  public virtual void GenerateRandomName() {
    string[] actionHero = actionHeroNames.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
    int random = UnityEngine.Random.Range(0, actionHero.Length);
    inputField.text = actionHero[random];
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class ConfirmScript : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.InputField inputField;
  public UnityEngine.TextAsset actionHeroNames;
  public ConfirmScript() {
  }
  /// <summary>
  /// An empty field gets a random suggestion and nothing is saved; any other text goes through the
  /// duplicate check in AssignPlayerName.
  /// </summary>
  public virtual void NameCheck() {
    string[] actionHero = actionHeroNames.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
    if (inputField.text == string.Empty) {
      int random = UnityEngine.Random.Range(0, actionHero.Length);
      inputField.text = actionHero[random];
    } else this.AssignPlayerName();
  }
  /// <summary>
  /// Stores the field text as the name of player currentPlayerInput, but only when it differs from
  /// every earlier player's name; it then pushes the name onto heroNamesArray and moves on. On a
  /// clash it replaces the text with "Unoriginal" and stays in the scene, so the player must edit
  /// the name and submit again. For example, if player1Name is "Rex", player 2 entering "Rex" sees
  /// "Unoriginal", while "rex" is accepted because string == is ordinal and case-sensitive. A
  /// currentPlayerInput outside 1 to 8 does nothing.
  /// </summary>
  public virtual void AssignPlayerName() {
    if (GameVariables.currentPlayerInput == 1) {
      GameVariables.player1Name = inputField.text;
      // Names are pushed in input order, so player k's name always follows player k-1's in
      // heroNamesArray. DisplayNames relies on this order when it matches slots back to players.
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    } else if (GameVariables.currentPlayerInput == 2) if (inputField.text == GameVariables.player1Name) inputField.text = "Unoriginal"; else {
      GameVariables.player2Name = inputField.text;
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    } else if (GameVariables.currentPlayerInput == 3) if (inputField.text == GameVariables.player1Name || inputField.text == GameVariables.player2Name) inputField.text = "Unoriginal"; else {
      GameVariables.player3Name = inputField.text;
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    } else if (GameVariables.currentPlayerInput == 4) if (inputField.text == GameVariables.player1Name || inputField.text == GameVariables.player2Name || inputField.text == GameVariables.player3Name) inputField.text = "Unoriginal"; else {
      GameVariables.player4Name = inputField.text;
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    } else if (GameVariables.currentPlayerInput == 5) if (inputField.text == GameVariables.player1Name || inputField.text == GameVariables.player2Name || inputField.text == GameVariables.player3Name || inputField.text == GameVariables.player4Name) inputField.text = "Unoriginal"; else {
      GameVariables.player5Name = inputField.text;
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    } else if (GameVariables.currentPlayerInput == 6) if (inputField.text == GameVariables.player1Name || inputField.text == GameVariables.player2Name || inputField.text == GameVariables.player3Name || inputField.text == GameVariables.player4Name || inputField.text == GameVariables.player5Name) inputField.text = "Unoriginal"; else {
      GameVariables.player6Name = inputField.text;
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    } else if (GameVariables.currentPlayerInput == 7) if (inputField.text == GameVariables.player1Name || inputField.text == GameVariables.player2Name || inputField.text == GameVariables.player3Name || inputField.text == GameVariables.player4Name || inputField.text == GameVariables.player5Name || inputField.text == GameVariables.player6Name) inputField.text = "Unoriginal"; else {
      GameVariables.player7Name = inputField.text;
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    } else if (GameVariables.currentPlayerInput == 8) if (inputField.text == GameVariables.player1Name || inputField.text == GameVariables.player2Name || inputField.text == GameVariables.player3Name || inputField.text == GameVariables.player4Name || inputField.text == GameVariables.player5Name || inputField.text == GameVariables.player6Name || inputField.text == GameVariables.player7Name) inputField.text = "Unoriginal"; else {
      GameVariables.player8Name = inputField.text;
      GameVariables.heroNamesArray.Push(inputField.text);
      this.MoveOnToNextSceneCheck();
    }
  }
  /// <summary>
  /// Loads the turn-count scene after the last player's name; otherwise it moves to the next player
  /// and reloads the input scene. With numberOfPlayers 3, inputs 1 and 2 reload _inputplayers and
  /// input 3 loads _numofturns.
  /// </summary>
  public virtual void MoveOnToNextSceneCheck() {
    if (GameVariables.currentPlayerInput == GameVariables.numberOfPlayers) UnityEngine.Application.LoadLevel("_numofturns");
      else {
      // Incremented before the reload so the reloaded scene reads the next player's number.
      GameVariables.currentPlayerInput += 1;
      UnityEngine.Application.LoadLevel("_inputplayers");
    }
  }
  public virtual void GenerateRandomName() {
    string[] actionHero = actionHeroNames.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
    int random = UnityEngine.Random.Range(0, actionHero.Length);
    inputField.text = actionHero[random];
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class CreateSceneArray : UnityEngine.MonoBehaviour {
  /// <summary>
  /// Each of the three assets holds one entry per non-empty line and becomes an Array stored in
  /// GameVariables.
  /// </summary>
  public UnityEngine.TextAsset actionScenes;
  public UnityEngine.TextAsset actionProps;
  public UnityEngine.TextAsset holidayScenes;
  public CreateSceneArray() {
  }
  public virtual void Start() {
    this.CreateScene();
  }
  /// <summary>
  /// Builds the three arrays only on the first call in a run. firstSceneArrayCheck is static, so
  /// coming back to this scene keeps whatever the arrays still hold instead of restoring the full
  /// lists.
  /// </summary>
  public virtual void CreateScene() {
    if (GameVariables.firstSceneArrayCheck) {
      string[] textActionScenes = actionScenes.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      GameVariables.actionScenesFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable) textActionScenes);
      string[] textActionProps = actionProps.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      GameVariables.actionPropsFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable) textActionProps);
      string[] textHolidayScenes = holidayScenes.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      GameVariables.holidayScenesFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable) textHolidayScenes);
      // Cleared only after all three arrays exist, so later code can expect them to be set.
      GameVariables.firstSceneArrayCheck = false;
    }
  }
  /// <summary>
  /// Refills each array from its asset once it runs low: scenes and holiday scenes when empty,
  /// props when fewer than 4 entries remain. CreateScene must run first, because the as-casts give
  /// null on an unset field and reading length would then throw. A refill replaces the array with
  /// the full list, so entries already used become available again.
  /// </summary>
  public virtual void CheckScenePropReset() {
    if ((GameVariables.actionScenesFinal as UnityScript.Lang.Array).length == 0) {
      string[] textActionScenes = actionScenes.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      GameVariables.actionScenesFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable) textActionScenes);
    }
    // Props refill below 4 rather than at 0, so 3 leftover props, for example, are dropped in
    // favour of the full list.
    if ((GameVariables.actionPropsFinal as UnityScript.Lang.Array).length < 4) {
      string[] textActionProps = actionProps.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      GameVariables.actionPropsFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable) textActionProps);
    }
    if ((GameVariables.holidayScenesFinal as UnityScript.Lang.Array).length == 0) {
      string[] textHolidayScenes = holidayScenes.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
      GameVariables.holidayScenesFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable) textHolidayScenes);
    }
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisablePowerSave : UnityEngine.MonoBehaviour {
  public DisablePowerSave() {
  }
  public virtual void Start() {
    // Keeps the device screen on for the whole session.
    UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
  }
  public virtual void Update() {
  }
  /// <summary>
  /// Ends the application; Application.Quit has no effect inside the editor.
  /// </summary>
  public virtual void QuitGame() {
    UnityEngine.Application.Quit();
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisplayCurrentPlayer : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.Text titleText;
  public DisplayCurrentPlayer() {
  }
  public virtual void Start() {
    // For example, player 3 shows "(Player 3)".
    this.titleText.text = "(Player " + GameVariables.currentPlayerInput + ")";
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisplayGCQuote : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.Text quoteText;
  public UnityEngine.UI.Text nameText;
  public DisplayGCQuote() {
  }
  /// <summary>
  /// Shows the stored one-liner in double quotes and the stored commando name followed by a colon.
  /// An unset gcComandoName concatenates as an empty string, which leaves just ":".
  /// </summary>
  public virtual void Start() {
    quoteText.text = "\"" + GameVariables.gcInputFieldText + "\"";
    nameText.text = GameVariables.gcComandoName + ":";
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisplayNames : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.Text playerNameSlot1;
  public UnityEngine.UI.Text playerNameSlot2;
  public UnityEngine.UI.Text playerNameSlot3;
  public UnityEngine.UI.Text playerNameSlot4;
  public UnityEngine.UI.Text playerNameSlot5;
  public UnityEngine.UI.Text playerNameSlot6;
  public UnityEngine.UI.Text playerNameSlot7;
  /// <summary>
  /// This component's own list of names, built from heroNamesArray; Start removes the viewing
  /// player's entry from this list, not from the shared one.
  /// </summary>
  private UnityScript.Lang.Array assignPlayerName;
  public UnityEngine.UI.Toggle heroToggle1;
  public UnityEngine.UI.Toggle heroToggle2;
  public UnityEngine.UI.Toggle heroToggle3;
  public UnityEngine.UI.Toggle heroToggle4;
  public UnityEngine.UI.Toggle heroToggle5;
  public UnityEngine.UI.Toggle heroToggle6;
  public UnityEngine.UI.Toggle heroToggle7;
  /// <summary>
  /// Sidekick toggle k goes with playerNameSlotk, and at least one must be on before the panels
  /// move.
  /// </summary>
  public UnityEngine.UI.Toggle sidekickToggle1;
  public UnityEngine.UI.Toggle sidekickToggle2;
  public UnityEngine.UI.Toggle sidekickToggle3;
  public UnityEngine.UI.Toggle sidekickToggle4;
  public UnityEngine.UI.Toggle sidekickToggle5;
  public UnityEngine.UI.Toggle sidekickToggle6;
  public UnityEngine.UI.Toggle sidekickToggle7;
  public UnityEngine.Canvas performancePanel;
  public UnityEngine.Canvas onelinerPanel;
  public UnityEngine.AudioSource PanelMoveSound;
  public UnityEngine.AudioSource errorSound;
  /// <summary>
  /// Reads heroNamesArray when Unity creates the component, so names pushed after that are not
  /// seen.
  /// </summary>
  public DisplayNames() {
    this.assignPlayerName = new UnityScript.Lang.Array((System.Collections.IEnumerable) GameVariables.heroNamesArray);
  }
  /// <summary>
  /// Swaps the panels only when a sidekick is selected: the performance panel moves to x -300 and
  /// the one-liner panel to x 0. With no sidekick toggled it plays the error sound and nothing
  /// moves.
  /// </summary>
  public virtual void MovePerformancePanel() {
    if (sidekickToggle1.isOn || sidekickToggle2.isOn || sidekickToggle3.isOn || sidekickToggle4.isOn || sidekickToggle5.isOn || sidekickToggle6.isOn || sidekickToggle7.isOn) {
      this.PanelMoveSound.Play();
      this.performancePanel.transform.position = new UnityEngine.Vector3(-300f, 1f, 90f);
      this.onelinerPanel.transform.position = new UnityEngine.Vector3(0f, 1f, 90f);
    } else this.errorSound.Play();
  }
  /// <summary>
  /// Reverses MovePerformancePanel with no check. It puts the one-liner panel at x -200, not at the
  /// -300 used for the performance panel, and returns the performance panel to 0.
  /// </summary>
  public virtual void MovePerformancePanelBack() {
    this.PanelMoveSound.Play();
    this.onelinerPanel.transform.position = new UnityEngine.Vector3(-200f, 1f, 90f);
    this.performancePanel.transform.position = new UnityEngine.Vector3(0f, 1f, 90f);
  }
  /// <summary>
  /// RemoveAt must run before DisplayPlayerNames so the entries after the viewer shift down one
  /// place. With currentPlayerNum 2 and names [n0, n1, n2, n3], the list becomes [n0, n1, n3], so
  /// slot 1 shows n1 and slot 2 shows n3.
  /// </summary>
  public virtual void Start() {
    this.assignPlayerName.RemoveAt(GameVariables.currentPlayerNum);
    this.DisplayPlayerNames();
  }
  public virtual void Update() {
  }
  /// <summary>
  /// Slots 1 and 2 are always filled; slot k from 3 up is filled only when k is less than
  /// numberOfPlayers, so with 4 players slots 1 to 3 get names. Entry 0 of the list is never shown.
  /// </summary>
  public virtual void DisplayPlayerNames() {
    playerNameSlot1.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[1], typeof(string));
    playerNameSlot2.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[2], typeof(string));
    if (3 < GameVariables.numberOfPlayers) playerNameSlot3.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[3], typeof(string));
    if (4 < GameVariables.numberOfPlayers) playerNameSlot4.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[4], typeof(string));
    if (5 < GameVariables.numberOfPlayers) playerNameSlot5.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[5], typeof(string));
    if (6 < GameVariables.numberOfPlayers) playerNameSlot6.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[6], typeof(string));
    if (7 < GameVariables.numberOfPlayers) playerNameSlot7.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[7], typeof(string));
  }
  /// <summary>
  /// Adds 2 points for each hero toggle that is on. Slot k shows heroNamesArray entry k when the
  /// viewer's index is above k, or entry k+1 when the removal shifted it down, so both entries are
  /// compared and the player that matches gets the points. In the example above, slot 2 shows n3:
  /// it fails against entry 2, matches entry 3 and adds 2 to player3Score.
  /// </summary>
  public virtual void ConfirmWinningHero() {
    if (heroToggle1.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot1.text, GameVariables.heroNamesArray[1])) GameVariables.player1Score += 2;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot1.text, GameVariables.heroNamesArray[2])) GameVariables.player2Score += 2;
    }
    if (heroToggle2.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot2.text, GameVariables.heroNamesArray[2])) GameVariables.player2Score += 2;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot2.text, GameVariables.heroNamesArray[3])) GameVariables.player3Score += 2;
    }
    if (heroToggle3.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot3.text, GameVariables.heroNamesArray[3])) GameVariables.player3Score += 2;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot3.text, GameVariables.heroNamesArray[4])) GameVariables.player4Score += 2;
    }
    if (heroToggle4.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot4.text, GameVariables.heroNamesArray[4])) GameVariables.player4Score += 2;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot4.text, GameVariables.heroNamesArray[5])) GameVariables.player5Score += 2;
    }
    if (heroToggle5.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot5.text, GameVariables.heroNamesArray[5])) GameVariables.player5Score += 2;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot5.text, GameVariables.heroNamesArray[6])) GameVariables.player6Score += 2;
    }
    if (heroToggle6.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot6.text, GameVariables.heroNamesArray[6])) GameVariables.player6Score += 2;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot6.text, GameVariables.heroNamesArray[7])) GameVariables.player7Score += 2;
    }
    if (heroToggle7.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot7.text, GameVariables.heroNamesArray[7])) GameVariables.player7Score += 2;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot7.text, GameVariables.heroNamesArray[8])) GameVariables.player8Score += 2;
    }
  }
  /// <summary>
  /// Uses the same matching as ConfirmWinningHero but for sidekick toggles, worth 1 point each; a
  /// slot with both its hero and sidekick toggles on earns 3 in total.
  /// </summary>
  public virtual void ConfirmWinningSidekick() {
    if (sidekickToggle1.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot1.text, GameVariables.heroNamesArray[1])) GameVariables.player1Score += 1;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot1.text, GameVariables.heroNamesArray[2])) GameVariables.player2Score += 1;
    }
    if (sidekickToggle2.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot2.text, GameVariables.heroNamesArray[2])) GameVariables.player2Score += 1;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot2.text, GameVariables.heroNamesArray[3])) GameVariables.player3Score += 1;
    }
    if (sidekickToggle3.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot3.text, GameVariables.heroNamesArray[3])) GameVariables.player3Score += 1;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot3.text, GameVariables.heroNamesArray[4])) GameVariables.player4Score += 1;
    }
    if (sidekickToggle4.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot4.text, GameVariables.heroNamesArray[4])) GameVariables.player4Score += 1;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot4.text, GameVariables.heroNamesArray[5])) GameVariables.player5Score += 1;
    }
    if (sidekickToggle5.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot5.text, GameVariables.heroNamesArray[5])) GameVariables.player5Score += 1;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot5.text, GameVariables.heroNamesArray[6])) GameVariables.player6Score += 1;
    }
    if (sidekickToggle6.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot6.text, GameVariables.heroNamesArray[6])) GameVariables.player6Score += 1;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot6.text, GameVariables.heroNamesArray[7])) GameVariables.player7Score += 1;
    }
    if (sidekickToggle7.isOn) {
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot7.text, GameVariables.heroNamesArray[7])) GameVariables.player7Score += 1;
      if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(playerNameSlot7.text, GameVariables.heroNamesArray[8])) GameVariables.player8Score += 1;
    }
  }
  /// <summary>
  /// Adds scores and changes scene only when at least one hero is toggled; otherwise it plays the
  /// error sound. The last round is numberOfPlayers times numberOfTurns: with 3 players and 2
  /// turns, round 6 loads _finalscore and earlier rounds load _newscoreboard. currentRound is only
  /// compared here, not advanced.
  /// </summary>
  public virtual void CheckIfFinalRound() {
    if (heroToggle1.isOn || heroToggle2.isOn || heroToggle3.isOn || heroToggle4.isOn || heroToggle5.isOn || heroToggle6.isOn || heroToggle7.isOn) if (GameVariables.currentRound == GameVariables.numberOfPlayers * GameVariables.numberOfTurns) {
      // Scores are added before LoadLevel so the next scene reads the updated totals.
      this.ConfirmWinningHero();
      this.ConfirmWinningSidekick();
      UnityEngine.Application.LoadLevel("_finalscore");
    } else {
      this.ConfirmWinningHero();
      this.ConfirmWinningSidekick();
      UnityEngine.Application.LoadLevel("_newscoreboard");
    } else this.errorSound.Play();
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisplayNames2 : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.Text playerNameSlot1;
  public UnityEngine.UI.Text playerNameSlot2;
  public UnityEngine.UI.Text playerNameSlot3;
  public UnityEngine.UI.Text playerNameSlot4;
  public UnityEngine.UI.Text playerNameSlot5;
  public UnityEngine.UI.Text playerNameSlot6;
  public UnityEngine.UI.Text playerNameSlot7;
  private UnityScript.Lang.Array assignPlayerName;
  public DisplayNames2() {
    this.assignPlayerName = new UnityScript.Lang.Array((System.Collections.IEnumerable) GameVariables.heroNamesArray);
  }
  /// <summary>
  /// Removes the viewer's entry and fills the slots the same way as DisplayNames, but shows the
  /// other players' names without any scoring controls.
  /// </summary>
  public virtual void Start() {
    this.assignPlayerName.RemoveAt(GameVariables.currentPlayerNum);
    this.DisplayNamesOL();
  }
  public virtual void Update() {
  }
  public virtual void DisplayNamesOL() {
    playerNameSlot1.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[1], typeof(string));
    playerNameSlot2.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[2], typeof(string));
    if (3 < GameVariables.numberOfPlayers) playerNameSlot3.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[3], typeof(string));
    if (4 < GameVariables.numberOfPlayers) playerNameSlot4.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[4], typeof(string));
    if (5 < GameVariables.numberOfPlayers) playerNameSlot5.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[5], typeof(string));
    if (6 < GameVariables.numberOfPlayers) playerNameSlot6.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[6], typeof(string));
    if (7 < GameVariables.numberOfPlayers) playerNameSlot7.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(this.assignPlayerName[7], typeof(string));
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisplayPlayerName : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.Text quoteText;
  public UnityEngine.UI.Text nameText;
  public DisplayPlayerName() {
  }
  /// <summary>
  /// Works like DisplayGCQuote, but labels the quote with selectedPlayer instead of gcComandoName.
  /// </summary>
  public virtual void Start() {
    quoteText.text = "\"" + GameVariables.gcInputFieldText + "\"";
    nameText.text = GameVariables.selectedPlayer + ":";
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisplayRules : UnityEngine.MonoBehaviour {
  public UnityEngine.TextAsset rulesText;
  public UnityEngine.UI.Text displayRuleText;
  public DisplayRules() {
  }
  /// <summary>
  /// Copies the rules asset into the text element once, when the scene starts.
  /// </summary>
  public virtual void Start() {
    displayRuleText.text = rulesText.ToString();
  }
  public virtual void Update() {
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class DisplaySceneAgain : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.Text displaySceneText;
  public DisplaySceneAgain() {
  }
  public virtual void Start() {
    // Shows whatever currentScene holds, read once at start.
    displaySceneText.text = GameVariables.currentScene;
  }
  public virtual void Update() {
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class JSUseExample : UnityEngine.MonoBehaviour {
  public JSUseExample() {
  }
  /// <summary>
  /// Draws an immediate-mode Connect button on every GUI pass. A click sends
  /// "ConnectToPlaySertivce" to every component on this GameObject, and by default SendMessage logs
  /// an error if none of them has a method with that name.
  /// </summary>
  public virtual void OnGUI() {
    if (UnityEngine.GUI.Button(new UnityEngine.Rect(10f, 70f, 200f, 70f), "Connect")) this.gameObject.SendMessage("ConnectToPlaySertivce");
  }
  /// <summary>
  /// Handlers that only log a line; they run when something calls them by these exact names, for
  /// example through SendMessage.
  /// </summary>
  public virtual void PlayerConnectd() {
    UnityEngine.Debug.Log("Player Connected Event received");
  }
  public virtual void PlayerDisconected() {
    UnityEngine.Debug.Log("Player Disconected Event received");
  }
  public virtual void Main() {
  }
}
[System.Serializable]
public class GameVariables {
  public static int numberOfPlayers;
  public static int gameRounds;
  /// <summary>
  /// These counters start at 1; ConfirmScript moves currentPlayerInput from 1 up to
  /// numberOfPlayers.
  /// </summary>
  public static int currentRound = 1;
  /// <summary>
  /// The entry that DisplayNames and DisplayNames2 drop from their copies of heroNamesArray, so the
  /// viewing player is left out.
  /// </summary>
  public static int currentPlayerNum = 1;
  public static int currentPlayerInput = 1;
  public static int numberOfTurns;
  public static string currentScene;
  public static string player1Name;
  public static string player2Name;
  public static string player3Name;
  public static string player4Name;
  public static string player5Name;
  public static string player6Name;
  public static string player7Name;
  public static string player8Name;
  public static int player1Score;
  public static int player2Score;
  public static int player3Score;
  public static int player4Score;
  public static int player5Score;
  public static int player6Score;
  public static int player7Score;
  public static int player8Score;
  public static string currentProp;
  /// <summary>
  /// Typed object; CreateSceneArray stores UnityScript Arrays here and reads them back with
  /// as-casts.
  /// </summary>
  public static object actionScenesFinal;
  public static object actionPropsFinal;
  public static object index;
  public static object RandomName;
  public static int timerMusicCount;
  /// <summary>
  /// Player names in submission order, filled by ConfirmScript and read by index from 1 upward by
  /// DisplayNames when scoring.
  /// </summary>
  public static UnityScript.Lang.Array heroNamesArray = new UnityScript.Lang.Array();
  public static UnityScript.Lang.Array heroScoresArray = new UnityScript.Lang.Array();
  public static bool resetCheck = true;
  /// <summary>
  /// True until CreateSceneArray first builds the scene and prop arrays.
  /// </summary>
  public static bool firstSceneArrayCheck = true;
  /// <summary>
  /// Typed object; CommandoNameInput sets it from a Text element's string.
  /// </summary>
  public static object gcComandoName;
  public static bool gcDisplaySceneOnce;
  public static string selectedPlayer;
  public static string InputFieldText;
  /// <summary>
  /// Starts as an empty string rather than null, so the quote displays show just the two quote
  /// marks until a one-liner is saved.
  /// </summary>
  public static string gcInputFieldText = string.Empty;
  public static object holidayScenesFinal;
  public static bool holidayEnabled;
  public static bool jumpScareOnce;
  public GameVariables() {
  }
}
[System.Serializable]
public class gcDisplayOneLiner : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.InputField inputField;
  public gcDisplayOneLiner() {
  }
  /// <summary>
  /// Restores the last saved one-liner, so coming back to this scene shows it again.
  /// </summary>
  public virtual void Start() {
    inputField.text = GameVariables.gcInputFieldText;
  }
  public virtual void Update() {
  }
  /// <summary>
  /// Saves the field before loading destinationScene, because the field itself does not survive the
  /// scene change.
  /// </summary>
  public virtual void SaveInput(string destinationScene) {
    GameVariables.gcInputFieldText = inputField.text;
    UnityEngine.Application.LoadLevel(destinationScene);
  }
  /// <summary>
  /// Clears only the stored text; the visible field keeps its content until the next Start.
  /// </summary>
  public virtual void ClearInput() {
    GameVariables.gcInputFieldText = string.Empty;
  }
  public virtual void Main() {
  }
}

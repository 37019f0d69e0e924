/*
 * Collects one hero name per player across repeated loads of a name-entry scene and stores each in
 * shared static GameVariables fields. NameCheck either fills an empty input with a random name
 * from a line-per-name text asset or passes the typed name to AssignPlayerName. That method
 * rejects a name already held by a lower-numbered player. Otherwise it records the name for the
 * current slot and calls MoveOnToNextSceneCheck, which reloads the entry scene for the next player
 * until the last one, then loads the turn-count scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class HeroNameInput : MonoBehaviour
{
    /// <summary>
    /// Source of the typed name, and also where a random suggestion or the rejection text is
    /// written back.
    /// </summary>
    public UnityEngine.UI.InputField inputField;

    /// <summary>
    /// Read as one name per line; blank lines are dropped by the split below.
    /// </summary>
    public UnityEngine.TextAsset actionHeroNames;

    /// <summary>
    /// An empty field only gets a suggestion: the random name is written into the field but not
    /// stored. A second call, which now sees non-empty text, is what assigns it.
    /// </summary>
    public void NameCheck()
    {
        // Splitting on both '\r' and '\n' with empty entries removed copes with either line
        // ending, since "\r\n" would otherwise leave an empty entry between the two characters.
        string[] actionHero = actionHeroNames.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

        if (inputField.text == string.Empty)
        {
            // Unity's integer Range excludes the upper bound, so with 3 names the index is 0, 1 or
            // 2.
            int random = UnityEngine.Random.Range(0, actionHero.Length);
            inputField.text = actionHero[random];
           
        }
        else
        {
            AssignPlayerName();
            

        }

    }

    public void AssignPlayerName()
    {

                    // Each branch handles one player slot from 1 to 8; any other counter value
                    // matches no branch, so nothing is stored or loaded. Player 1 has no earlier
                    // name to clash with and is accepted as typed.
                    if (GameVariables.currentPlayerInput == 1)
            {
                                   GameVariables.player1Name = inputField.text;
                                   // The accepted name is also pushed onto heroNamesArray, one
                                   // push per accepted player, in entry order.
                                   GameVariables.heroNamesArray.Push(inputField.text);
                                   MoveOnToNextSceneCheck();
                                               }






           else if (GameVariables.currentPlayerInput == 2)
            {
               // The comparison is exact and case-sensitive, so "Rambo" and "rambo" do not clash.
               // On a clash only the field text changes; the counter and scene stay the same, so
               // the same player must submit again.
               if (inputField.text == GameVariables.player1Name)
               {
                inputField.text = "Unoriginal";
            }else {
                                         GameVariables.player2Name = inputField.text;
                                          GameVariables.heroNamesArray.Push(inputField.text);
                                           MoveOnToNextSceneCheck();
                               }
            }
            else if (GameVariables.currentPlayerInput == 3)
            {
                // This and the later slots repeat the slot-2 pattern, checking against every
                // lower-numbered player's stored name.
                if (inputField.text == GameVariables.player1Name ||
                inputField.text == GameVariables.player2Name )
               {
                inputField.text = "Unoriginal";
            }else {
                                         GameVariables.player3Name = inputField.text;
                                          GameVariables.heroNamesArray.Push(inputField.text);
                                          MoveOnToNextSceneCheck();
                               }
            }
            else if (GameVariables.currentPlayerInput == 4)
            {
               if (inputField.text == GameVariables.player1Name ||
                inputField.text == GameVariables.player2Name ||
                inputField.text == GameVariables.player3Name)
               {
                inputField.text = "Unoriginal";
            }else {
                                         GameVariables.player4Name = inputField.text;
                                          GameVariables.heroNamesArray.Push(inputField.text);
                                          MoveOnToNextSceneCheck();
               }
            }
            else if (GameVariables.currentPlayerInput == 5)
            {
               if (inputField.text == GameVariables.player1Name ||
                inputField.text == GameVariables.player2Name ||
                inputField.text == GameVariables.player3Name ||
                inputField.text == GameVariables.player4Name
                )
               {
                inputField.text = "Unoriginal";
            }else {
                                         GameVariables.player5Name = inputField.text;
                                          GameVariables.heroNamesArray.Push(inputField.text);
                                          MoveOnToNextSceneCheck();
               }
            }
            else if (GameVariables.currentPlayerInput == 6)
            {
               if (inputField.text == GameVariables.player1Name ||
                inputField.text == GameVariables.player2Name ||
                inputField.text == GameVariables.player3Name ||
                inputField.text == GameVariables.player4Name ||
                inputField.text == GameVariables.player5Name
                )
               {
                inputField.text = "Unoriginal";
               }
               else
               {
                   GameVariables.player6Name = inputField.text;
                   GameVariables.heroNamesArray.Push(inputField.text);
                   MoveOnToNextSceneCheck();
               }
            }
            else if (GameVariables.currentPlayerInput == 7)
            {
               if (inputField.text == GameVariables.player1Name ||
                inputField.text == GameVariables.player2Name ||
                inputField.text == GameVariables.player3Name ||
                inputField.text == GameVariables.player4Name ||
                inputField.text == GameVariables.player5Name ||
                inputField.text == GameVariables.player6Name
                )
               {
                inputField.text = "Unoriginal";
               }
               else
               {
                   GameVariables.player7Name = inputField.text;
                   GameVariables.heroNamesArray.Push(inputField.text);
                   MoveOnToNextSceneCheck();
                           }
            }
            else if (GameVariables.currentPlayerInput == 8)
            {
               if (inputField.text == GameVariables.player1Name ||
                inputField.text == GameVariables.player2Name ||
                inputField.text == GameVariables.player3Name ||
                inputField.text == GameVariables.player4Name ||
                inputField.text == GameVariables.player5Name ||
                inputField.text == GameVariables.player6Name ||
                inputField.text == GameVariables.player7Name

                )
               {
                inputField.text = "Unoriginal";
               }
               else
               {
                   GameVariables.player8Name = inputField.text;
                   GameVariables.heroNamesArray.Push(inputField.text);
                   MoveOnToNextSceneCheck();
                           }
            }

    }

    public void MoveOnToNextSceneCheck()
    {

        // For example, with numberOfPlayers 3, storing player 3 makes the counter equal and loads
        // the turn-count scene; after player 1 or 2 the counter rises to 2 or 3 instead.
        if (GameVariables.currentPlayerInput == GameVariables.numberOfPlayers)
        {
       
            Application.LoadLevel("_numofturns");
        }
        else
        {
            // Incrementing before the reload makes the freshly loaded entry scene handle the next
            // slot, because static GameVariables values persist across the scene change.
            GameVariables.currentPlayerInput++;
            Application.LoadLevel("_inputplayers");
        }

    }
}

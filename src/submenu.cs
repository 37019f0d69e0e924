/*
 * Slides canvases in and out of view by setting their positions: x of 0 shows a canvas, -200 parks
 * it to the left, and 200 or 300 parks it to the right. The submenu opens from Update when the
 * Menu key or left Shift is held, or from TouchMenu. isMenuOpen stops either path from replaying
 * the sound until MoveToSide closes the submenu. The rules canvas swaps with the submenu without
 * touching that flag. ReturnMainMenu puts the shared GameVariables back to their starting values
 * before loading the title scene.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System.Runtime.CompilerServices;
using System;
using UnityScript.Lang;

[Serializable]
public class submenu : MonoBehaviour
{
    public Canvas mainMenu;

    public Canvas subMenu;

    public Canvas rulesSubMenu;

    public GameObject openSubMenuSFX;

    private bool isMenuOpen;

    public virtual void Update()
    {
        if (!isMenuOpen)
        {
            // GetKey is true on every frame the key is held, so without the isMenuOpen check the
            // sound would restart each frame.
            if (Input.GetKey(KeyCode.Menu) || Input.GetKey(KeyCode.LeftShift))
            {
                openSubMenuSFX.GetComponent<AudioSource>().Play();
                mainMenu.transform.position = new Vector3(-200f, 0f, 90f);
                subMenu.transform.position = new Vector3(0f, 0f, 90f);
                isMenuOpen = true;
            }
        }
    }

    public virtual void MoveToSide()
    {
        isMenuOpen = false;
        subMenu.transform.position = new Vector3(200f, 0f, 90f);
        mainMenu.transform.position = new Vector3(0f, 0f, 90f);
    }

    public virtual void QuitGame()
    {
        Application.Quit();
    }

    public virtual void MoveRulesToCenter()
    {
        subMenu.transform.position = new Vector3(-200f, 0f, 90f);
        rulesSubMenu.transform.position = new Vector3(0f, 0f, 90f);
    }

    public virtual void MoveRulesToSide()
    {
        rulesSubMenu.transform.position = new Vector3(300f, 0f, 90f);
        subMenu.transform.position = new Vector3(0f, 0f, 90f);
    }

    public virtual void ReturnMainMenu()
    {
        // Every player slot from 1 to 8 gets score 0 and an empty name, and the round, player and
        // input counters restart at 1.
        GameVariables.currentRound = 1;
        GameVariables.currentPlayerNum = 1;
        GameVariables.currentPlayerInput = 1;
        GameVariables.heroNamesArray = new UnityScript.Lang.Array();
        GameVariables.heroScoresArray = new UnityScript.Lang.Array();
        GameVariables.resetCheck = true;
        GameVariables.gcDisplaySceneOnce = false;
        GameVariables.gcInputFieldText = string.Empty;
        GameVariables.player1Score = 0;
        GameVariables.player2Score = 0;
        GameVariables.player3Score = 0;
        GameVariables.player4Score = 0;
        GameVariables.player5Score = 0;
        GameVariables.player6Score = 0;
        GameVariables.player7Score = 0;
        GameVariables.player8Score = 0;
        GameVariables.player1Name = string.Empty;
        GameVariables.player2Name = string.Empty;
        GameVariables.player3Name = string.Empty;
        GameVariables.player4Name = string.Empty;
        GameVariables.player5Name = string.Empty;
        GameVariables.player6Name = string.Empty;
        GameVariables.player7Name = string.Empty;
        GameVariables.player8Name = string.Empty;
        GameVariables.holidayEnabled = false;
        GameVariables.jumpScareOnce = false;
        Application.LoadLevel("_title");
    }

    /// <summary>
    /// Opens the submenu the same way as the key path in Update, for an on-screen button.
    /// </summary>
    public virtual void TouchMenu()
    {
        if (!isMenuOpen)
        {
            openSubMenuSFX.GetComponent<AudioSource>().Play();
            mainMenu.transform.position = new Vector3(-200f, 0f, 90f);
            subMenu.transform.position = new Vector3(0f, 0f, 90f);
            isMenuOpen = true;
        }
    }

    public virtual void Main()
    {
    }
}

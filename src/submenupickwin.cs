/*
 * Runs the same canvas sliding as submenu, but opens on the Menu key or Space instead of left
 * Shift, and hides onelinerPanel when the submenu opens. MoveToSide and the rules moves swap
 * canvases between x of 0, -200, 200 and 300. ReturnMainMenu resets the shared player and round
 * state and then loads the title scene.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System.Runtime.CompilerServices;
using System;

/// <summary>
/// Same layout as submenu, but at y = 1.
/// </summary>
[Serializable]
public class submenupickwin : MonoBehaviour
{
    public Canvas mainMenu;

    public Canvas subMenu;

    public Canvas rulesSubMenu;

    public GameObject openSubMenuSFX;

    public GameObject onelinerPanel;

    /// <summary>
    /// Stays true from opening the submenu until MoveToSide, so the sound and the move happen once
    /// per opening, however long the key is held.
    /// </summary>
    private bool isMenuOpen;

    public virtual void Update()
    {
        if (!isMenuOpen && (Input.GetKey(KeyCode.Menu) || Input.GetKey(KeyCode.Space)))
        {
            isMenuOpen = true;
            // MoveToSide does not reactivate onelinerPanel, so it stays hidden after the submenu
            // closes.
            onelinerPanel.SetActive(false);
            openSubMenuSFX.GetComponent<AudioSource>().Play();
            mainMenu.transform.position = new Vector3(-200f, 1f, 90f);
            subMenu.transform.position = new Vector3(0f, 1f, 90f);
        }
    }

    public virtual void MoveToSide()
    {
        isMenuOpen = false;
        subMenu.transform.position = new Vector3(200f, 1f, 90f);
        mainMenu.transform.position = new Vector3(0f, 1f, 90f);
    }

    public virtual void QuitGame()
    {
        Application.Quit();
    }

    /// <summary>
    /// Parks the submenu to the left and centres the rules canvas; isMenuOpen stays true, so the
    /// open keys do nothing until MoveToSide runs.
    /// </summary>
    public virtual void MoveRulesToCenter()
    {
        subMenu.transform.position = new Vector3(-200f, 1f, 90f);
        rulesSubMenu.transform.position = new Vector3(0f, 1f, 90f);
    }

    public virtual void MoveRulesToSide()
    {
        rulesSubMenu.transform.position = new Vector3(300f, 1f, 90f);
        subMenu.transform.position = new Vector3(0f, 1f, 90f);
    }

    /// <summary>
    /// Unlike submenu.ReturnMainMenu, this leaves gcDisplaySceneOnce, gcInputFieldText,
    /// holidayEnabled and jumpScareOnce as they were when the title scene loads.
    /// </summary>
    public virtual void ReturnMainMenu()
    {
        GameVariables.currentRound = 1;
        GameVariables.currentPlayerNum = 1;
        GameVariables.currentPlayerInput = 1;
        GameVariables.heroNamesArray = new UnityScript.Lang.Array();
        GameVariables.heroScoresArray = new UnityScript.Lang.Array();
        GameVariables.resetCheck = true;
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
        Application.LoadLevel("_title");
    }

    public virtual void Main()
    {
    }
}

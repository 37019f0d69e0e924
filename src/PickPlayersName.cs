/*
 * On start, fills eight UI text fields with the stored player names. When a player is chosen, it
 * records the name at that index of the hero name list as the selected player and loads the
 * one-liner scene.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class PickPlayersName : MonoBehaviour
{
	public Text textPlayer1;
	public Text textPlayer2;
	public Text textPlayer3;
	public Text textPlayer4;
	public Text textPlayer5;
	public Text textPlayer6;
	public Text textPlayer7;
	public Text textPlayer8;
	/// <summary>
	/// Built from the shared hero name list when the component is created; SelectPlayer indexes
	/// into it by the number the button passes.
	/// </summary>
	private UnityScript.Lang.Array assignPlayerName = new UnityScript.Lang.Array((IEnumerable)GameVariables.heroNamesArray);
	
	public virtual void Start()
	{
		textPlayer1.text = GameVariables.player1Name;
		textPlayer2.text = GameVariables.player2Name;
		textPlayer3.text = GameVariables.player3Name;
		textPlayer4.text = GameVariables.player4Name;
		textPlayer5.text = GameVariables.player5Name;
		textPlayer6.text = GameVariables.player6Name;
		textPlayer7.text = GameVariables.player7Name;
		textPlayer8.text = GameVariables.player8Name;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void SelectPlayer(int playerNum)
	{
		object overwriteSelectedPlayerString = assignPlayerName[playerNum];
		if (!(overwriteSelectedPlayerString is string))
		{
			// The array's elements are untyped, so a non-string entry is converted before the
			// cast.
			overwriteSelectedPlayerString = RuntimeServices.Coerce(overwriteSelectedPlayerString, typeof(string));
		}
		GameVariables.selectedPlayer = (string)overwriteSelectedPlayerString;
		Application.LoadLevel("_playersoneliner");
	}
}

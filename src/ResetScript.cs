/*
 * Two resets of the shared GameVariables state for a new game. ResetVariables clears everything
 * tied to players, including the hero arrays and all eight names. ResetSamePeople keeps the names
 * and hero arrays and resets only the round and player counters and the scores. Both set
 * resetCheck to true.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class ResetScript : MonoBehaviour
{
	public ResetScript()
	{
	}

	public virtual void ResetVariables()
	{
		GameVariables.currentRound = 1;
		GameVariables.currentPlayerNum = 1;
		GameVariables.currentPlayerInput = 1;
		// Fresh empty arrays replace the hero lists, so later screens start adding names from an
		// empty list.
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
	}

	/// <summary>
	/// Neither reset touches the player count, gameRounds, the scene and prop pools or
	/// jumpScareOnce, so a new game keeps those.
	/// </summary>
	public virtual void ResetSamePeople()
	{
		GameVariables.currentRound = 1;
		GameVariables.currentPlayerNum = 1;
		GameVariables.currentPlayerInput = 1;
		GameVariables.resetCheck = true;
		GameVariables.player1Score = 0;
		GameVariables.player2Score = 0;
		GameVariables.player3Score = 0;
		GameVariables.player4Score = 0;
		GameVariables.player5Score = 0;
		GameVariables.player6Score = 0;
		GameVariables.player7Score = 0;
		GameVariables.player8Score = 0;
	}
}

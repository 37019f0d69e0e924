/*
 * Sets the turns per player, then the rounds as players times turns: for example, 4 players and 2
 * turns give 8 rounds.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class SetTurns : MonoBehaviour
{
	public SetTurns()
	{
	}

	public virtual void SetNumberOfTurns(int setTurns)
	{
		GameVariables.numberOfTurns = setTurns;
	}

	public virtual void SetNumberOfRounds()
	{
		GameVariables.gameRounds = GameVariables.numberOfPlayers * GameVariables.numberOfTurns;
	}
}

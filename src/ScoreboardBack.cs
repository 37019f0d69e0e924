/*
 * Leaves the scoreboard for the final-score scene after the last round and for the new scoreboard
 * otherwise. Either Escape on a name screen or a call to CheckifFinalScene triggers this.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class ScoreboardBack : MonoBehaviour
{
	public bool nameScreen = false;

	public ScoreboardBack()
	{
	}

	public virtual void Update()
	{
		if (this.nameScreen && UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
		{
			// The last round is reached when currentRound equals gameRounds, for example round 8
			// of 8.
			if (GameVariables.gameRounds == GameVariables.currentRound)
			{
				UnityEngine.Application.LoadLevel("_finalscore");
			}
			else
			{
				UnityEngine.Application.LoadLevel("_newscoreboard");
			}
		}
	}

	public virtual void CheckifFinalScene()
	{
		if (GameVariables.gameRounds == GameVariables.currentRound)
		{
			UnityEngine.Application.LoadLevel("_finalscore");
		}
		else
		{
			UnityEngine.Application.LoadLevel("_newscoreboard");
		}
	}
}

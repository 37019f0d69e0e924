/*
 * At start, shows all eight players' names and scores. MoveToNextRound advances the round and
 * player counters but does not refresh the labels.
 */
using UnityEngine;
using UnityScript.Lang;
using System;
using System.Linq;

[System.Serializable]
public class ScoreboardDisplay : MonoBehaviour
{
	public UnityEngine.UI.Text player1ScoreText = null;

	public UnityEngine.UI.Text player2ScoreText = null;

	public UnityEngine.UI.Text player3ScoreText = null;

	public UnityEngine.UI.Text player4ScoreText = null;

	public UnityEngine.UI.Text player5ScoreText = null;

	public UnityEngine.UI.Text player6ScoreText = null;

	public UnityEngine.UI.Text player7ScoreText = null;

	public UnityEngine.UI.Text player8ScoreText = null;

	public ScoreboardDisplay()
	{
	}

	public virtual void Start()
	{
		this.DisplayNameScore();
	}

	public virtual void Update()
	{
	}

	public virtual void DisplayNameScore()
	{
		// Each line reads as name, space, score, then "PTS". After ResetVariables the names are
		// empty, so a line shows " 0 PTS" with a leading space. All eight labels are written
		// whatever numberOfPlayers is, so every referenced Text has to be assigned.
		this.player1ScoreText.text = GameVariables.player1Name + " " + GameVariables.player1Score + " PTS";
		this.player2ScoreText.text = GameVariables.player2Name + " " + GameVariables.player2Score + " PTS";
		this.player3ScoreText.text = GameVariables.player3Name + " " + GameVariables.player3Score + " PTS";
		this.player4ScoreText.text = GameVariables.player4Name + " " + GameVariables.player4Score + " PTS";
		this.player5ScoreText.text = GameVariables.player5Name + " " + GameVariables.player5Score + " PTS";
		this.player6ScoreText.text = GameVariables.player6Name + " " + GameVariables.player6Score + " PTS";
		this.player7ScoreText.text = GameVariables.player7Name + " " + GameVariables.player7Score + " PTS";
		this.player8ScoreText.text = GameVariables.player8Name + " " + GameVariables.player8Score + " PTS";
	}

	public virtual void MoveToNextRound()
	{
		GameVariables.currentRound++;
		// currentPlayerNum cycles from 1 to numberOfPlayers and then wraps: with 4 players it goes
		// from 4 back to 1, while currentRound keeps counting.
		if (GameVariables.currentPlayerNum == GameVariables.numberOfPlayers)
		{
			GameVariables.currentPlayerNum = 1;
		}
		else
		{
			GameVariables.currentPlayerNum++;
		}
	}
}

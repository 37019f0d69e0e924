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

	/// <summary>
	/// Builds each row as "name score PTS", for example "Ann 3 PTS". All eight rows are written
	/// whatever the player count, so unused slots show an empty name and 0.
	/// </summary>
	public virtual void DisplayNameScore()
	{
		object[] args = new object[4]
		{
			GameVariables.player1Name,
			" ",
			((object)GameVariables.player1Score).ToString(),
			" PTS"
		};
		string str = string.Concat(args);
		this.player1ScoreText.text = str;
		object[] args2 = new object[4]
		{
			GameVariables.player2Name,
			" ",
			((object)GameVariables.player2Score).ToString(),
			" PTS"
		};
		string str2 = string.Concat(args2);
		this.player2ScoreText.text = str2;
		object[] args3 = new object[4]
		{
			GameVariables.player3Name,
			" ",
			((object)GameVariables.player3Score).ToString(),
			" PTS"
		};
		string str3 = string.Concat(args3);
		this.player3ScoreText.text = str3;
		object[] args4 = new object[4]
		{
			GameVariables.player4Name,
			" ",
			((object)GameVariables.player4Score).ToString(),
			" PTS"
		};
		string str4 = string.Concat(args4);
		this.player4ScoreText.text = str4;
		object[] args5 = new object[4]
		{
			GameVariables.player5Name,
			" ",
			((object)GameVariables.player5Score).ToString(),
			" PTS"
		};
		string str5 = string.Concat(args5);
		this.player5ScoreText.text = str5;
		object[] args6 = new object[4]
		{
			GameVariables.player6Name,
			" ",
			((object)GameVariables.player6Score).ToString(),
			" PTS"
		};
		string str6 = string.Concat(args6);
		this.player6ScoreText.text = str6;
		object[] args7 = new object[4]
		{
			GameVariables.player7Name,
			" ",
			((object)GameVariables.player7Score).ToString(),
			" PTS"
		};
		string str7 = string.Concat(args7);
		this.player7ScoreText.text = str7;
		object[] args8 = new object[4]
		{
			GameVariables.player8Name,
			" ",
			((object)GameVariables.player8Score).ToString(),
			" PTS"
		};
		string str8 = string.Concat(args8);
		this.player8ScoreText.text = str8;
	}

	/// <summary>
	/// Advances one round and passes the turn to the next player, wrapping around. With 4 players
	/// the order is 1, 2, 3, 4, 1.
	/// </summary>
	public virtual void MoveToNextRound()
	{
		GameVariables.currentRound++;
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

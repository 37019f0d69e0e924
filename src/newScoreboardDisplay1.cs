/*
 * Builds a ranked scoreboard when the scene starts. It gathers hero names from index 1 and the
 * matching player scores for the current player count. It then repeatedly puts the highest
 * remaining score into the next text row and removes that entry from both lists. MaxValue finds
 * the winner and leaves its position in GameVariables.index, and Start reads that index right
 * after each call to delete the same slot, so the two must stay paired. MoveToNextRound advances
 * the round counter and rotates the current player from 1 up to the player count and back.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class newScoreboardDisplay1 : MonoBehaviour
{
	public Text player1ScoreText;
	public Text player2ScoreText;
	public Text player3ScoreText;
	public Text player4ScoreText;
	public Text player5ScoreText;
	public Text player6ScoreText;
	public Text player7ScoreText;
	public Text player8ScoreText;
	
	public virtual void Start()
	{
		// Names and scores are kept in two parallel arrays: entry i of one belongs to entry i of
		// the other.
		UnityScript.Lang.Array totalStringArray = new UnityScript.Lang.Array();
		UnityScript.Lang.Array totalIntArray = new UnityScript.Lang.Array();
		
		// Only counts 3 to 8 fill the arrays, each pairing name k of the hero list with the k-th
		// player score; for any other count both arrays stay empty.
		if (GameVariables.numberOfPlayers == 3)
		{
			// Push takes one value plus an array of extras, so this appends names 1, 2 and 3 in
			// that order.
			totalStringArray.Push((System.Object)GameVariables.heroNamesArray[1], new System.Object[]{GameVariables.heroNamesArray[2], GameVariables.heroNamesArray[3]});
			totalIntArray.Push(GameVariables.player1Score, new System.Object[]{GameVariables.player2Score, GameVariables.player3Score});
		}
		
		if (GameVariables.numberOfPlayers == 4)
		{
			totalStringArray.Push((System.Object)GameVariables.heroNamesArray[1], new System.Object[]{GameVariables.heroNamesArray[2], GameVariables.heroNamesArray[3], GameVariables.heroNamesArray[4]});
			totalIntArray.Push(GameVariables.player1Score, new System.Object[]{GameVariables.player2Score, GameVariables.player3Score, GameVariables.player4Score});
		}
		
		if (GameVariables.numberOfPlayers == 5)
		{
			totalStringArray.Push((System.Object)GameVariables.heroNamesArray[1], new System.Object[]{GameVariables.heroNamesArray[2], GameVariables.heroNamesArray[3], GameVariables.heroNamesArray[4], GameVariables.heroNamesArray[5]});
			totalIntArray.Push(GameVariables.player1Score, new System.Object[]{GameVariables.player2Score, GameVariables.player3Score, GameVariables.player4Score, GameVariables.player5Score});
		}
		
		if (GameVariables.numberOfPlayers == 6)
		{
			totalStringArray.Push((System.Object)GameVariables.heroNamesArray[1], new System.Object[]{GameVariables.heroNamesArray[2], GameVariables.heroNamesArray[3], GameVariables.heroNamesArray[4], GameVariables.heroNamesArray[5], GameVariables.heroNamesArray[6]});
			totalIntArray.Push(GameVariables.player1Score, new System.Object[]{GameVariables.player2Score, GameVariables.player3Score, GameVariables.player4Score, GameVariables.player5Score, GameVariables.player6Score});
		}
		
		if (GameVariables.numberOfPlayers == 7)
		{
			totalStringArray.Push((System.Object)GameVariables.heroNamesArray[1], new System.Object[]{GameVariables.heroNamesArray[2], GameVariables.heroNamesArray[3], GameVariables.heroNamesArray[4], GameVariables.heroNamesArray[5], GameVariables.heroNamesArray[6], GameVariables.heroNamesArray[7]});
			totalIntArray.Push(GameVariables.player1Score, new System.Object[]{GameVariables.player2Score, GameVariables.player3Score, GameVariables.player4Score, GameVariables.player5Score, GameVariables.player6Score, GameVariables.player7Score});
		}
		
		if (GameVariables.numberOfPlayers == 8)
		{
			totalStringArray.Push((System.Object)GameVariables.heroNamesArray[1], new System.Object[]{GameVariables.heroNamesArray[2], GameVariables.heroNamesArray[3], GameVariables.heroNamesArray[4], GameVariables.heroNamesArray[5], GameVariables.heroNamesArray[6], GameVariables.heroNamesArray[7], GameVariables.heroNamesArray[8]});
			totalIntArray.Push(GameVariables.player1Score, new System.Object[]{GameVariables.player2Score, GameVariables.player3Score, GameVariables.player4Score, GameVariables.player5Score, GameVariables.player6Score, GameVariables.player7Score, GameVariables.player8Score});
		}
		
		// Ranking trace: with scores [5, 9, 7], row 1 gets name 2 and 9, and index 1 is removed,
		// leaving [5, 7]. Row 2 then gets 7, and row 3 gets 5.
		player1ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		// With fewer than eight players the arrays empty before row eight; the rows past the
		// player count are left as they are.
		player2ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		player3ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		// The first three rows run unguarded because every filled case holds at least three
		// entries.
		if (totalIntArray.length == 0) return;
		player4ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		if (totalIntArray.length == 0) return;
		player5ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		if (totalIntArray.length == 0) return;
		player6ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		if (totalIntArray.length == 0) return;
		player7ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		if (totalIntArray.length == 0) return;
		player8ScoreText.text = MaxValue(totalStringArray, totalIntArray);
		totalStringArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
		totalIntArray.RemoveAt(RuntimeServices.UnboxInt32(GameVariables.index));
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void MoveToNextRound()
	{
		// Each call adds one round and passes the turn on; for example, with 4 players, player 4
		// wraps back to 1.
		GameVariables.currentRound = GameVariables.currentRound + 1;
		if (GameVariables.currentPlayerNum == GameVariables.numberOfPlayers)
		{
			GameVariables.currentPlayerNum = 1;
		}
		else
		{
			GameVariables.currentPlayerNum = GameVariables.currentPlayerNum + 1;
		}
	}
	
	/// <summary>
	/// The parameters are untyped and cast to UnityScript arrays. Both must hold the same number of
	/// entries in the same order, and intArray must not be empty, since index 0 is read first.
	/// </summary>
	public virtual string MaxValue(object stringArray, object intArray)
	{
		int temp_Maximum = RuntimeServices.UnboxInt32((intArray as UnityScript.Lang.Array)[0]);
		// Reset so that a list whose first score is the highest reports index 0.
		GameVariables.index = 0;
		for (int i = 1; i < (intArray as UnityScript.Lang.Array).length; i++)
		{
			int currentVal = RuntimeServices.UnboxInt32((intArray as UnityScript.Lang.Array)[i]);
			// Strict greater-than keeps the earliest position on ties; for example, [4, 6, 6]
			// reports index 1.
			if (currentVal > temp_Maximum)
			{
				temp_Maximum = RuntimeServices.UnboxInt32((intArray as UnityScript.Lang.Array)[i]);
				GameVariables.index = i;
			}
		}
		// The result is the name, a space and the score; for example, name "Bolt" with 9 gives
		// "Bolt 9".
		return (stringArray as UnityScript.Lang.Array)[RuntimeServices.UnboxInt32(GameVariables.index)] + " " + temp_Maximum;
	}
}

/*
 * At start, shows the round in a form such as "Round 2 of 8", along with the heroNamesArray entry
 * at currentPlayerNum.
 */
using UnityEngine;
using UnityScript.Lang;
using System;
using System.Linq;

[System.Serializable]
public class RoundSetUp : MonoBehaviour
{
	public UnityEngine.UI.Text displayCurrentRound = null;

	public UnityEngine.UI.Text displayCurrentDir = null;

	public RoundSetUp()
	{
	}

	public virtual void Start()
	{
		this.displayCurrentRound.text = "Round " + GameVariables.currentRound + " of " + GameVariables.gameRounds;
		// The array is indexed directly by currentPlayerNum, which ResetScript and MoveToNextRound
		// keep at 1 or above, so index 0 is not read here.
		object name = GameVariables.heroNamesArray[GameVariables.currentPlayerNum];
		if (!(name is string))
		{
			name = Boo.Lang.Runtime.RuntimeServices.Coerce(name, typeof(string));
		}
		this.displayCurrentDir.text = (string)name;
	}
}

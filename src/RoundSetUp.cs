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
		string[] args = new string[4]
		{
			"Round ",
			((object)GameVariables.currentRound).ToString(),
			" of ",
			((object)GameVariables.gameRounds).ToString()
		};
		string str = string.Concat(args);
		this.displayCurrentRound.text = str;
		// currentPlayerNum is used directly as the index, so in the first round after a reset this
		// reads the element at index 1.
		object name = GameVariables.heroNamesArray[GameVariables.currentPlayerNum];
		if (!(name is string))
		{
			name = Boo.Lang.Runtime.RuntimeServices.Coerce(name, typeof(string));
		}
		this.displayCurrentDir.text = (string)name;
	}
}

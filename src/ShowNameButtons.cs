/*
 * At start, activates the name buttons for players four through numberOfPlayers; for example, six
 * players turns on buttons 4, 5 and 6.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class ShowNameButtons : MonoBehaviour
{
	public UnityEngine.GameObject play4button = null;

	public UnityEngine.GameObject play5button = null;

	public UnityEngine.GameObject play6button = null;

	public UnityEngine.GameObject play7button = null;

	public UnityEngine.GameObject play8button = null;

	public ShowNameButtons()
	{
	}

	public virtual void Start()
	{
		// Counts below 4 or above 8 match no branch and activate nothing. Buttons are only
		// switched on here, never off, so any button that starts active stays active.
		if (GameVariables.numberOfPlayers == 4)
		{
			this.play4button.SetActive(true);
		}
		if (GameVariables.numberOfPlayers == 5)
		{
			this.play4button.SetActive(true);
			this.play5button.SetActive(true);
		}
		if (GameVariables.numberOfPlayers == 6)
		{
			this.play4button.SetActive(true);
			this.play5button.SetActive(true);
			this.play6button.SetActive(true);
		}
		if (GameVariables.numberOfPlayers == 7)
		{
			this.play4button.SetActive(true);
			this.play5button.SetActive(true);
			this.play6button.SetActive(true);
			this.play7button.SetActive(true);
		}
		if (GameVariables.numberOfPlayers == 8)
		{
			this.play4button.SetActive(true);
			this.play5button.SetActive(true);
			this.play6button.SetActive(true);
			this.play7button.SetActive(true);
			this.play8button.SetActive(true);
		}
	}
}

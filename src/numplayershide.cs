/*
 * Keeps this object active only if its number is below the player count; with 4 players, numbers 0
 * to 3 show.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Numplayershide : MonoBehaviour
{
	public int numOfToggle;
	
	public virtual void Start()
	{
		if (numOfToggle < GameVariables.numberOfPlayers)
		{
			gameObject.SetActive(true);
		}
		else
		{
			gameObject.SetActive(false);
		}
	}
}

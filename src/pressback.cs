/*
 * While Escape is held, loads the configured scene, first resetting the name-input player to 1
 * when inputName is set.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class PressBack : MonoBehaviour
{
	public string destinationScene;
	public bool inputName;
	
	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			if (inputName)
			{
				GameVariables.currentPlayerInput = 1;
			}
			Application.LoadLevel(destinationScene);
		}
	}
}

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
		bool should_i_run = true;
		if (Input.GetKey(KeyCode.Escape))
		{
			// Name entry screens also reset the input position to player 1 on leaving.
			if (inputName == should_i_run)
			{
				GameVariables.currentPlayerInput = 1;
			}
			Application.LoadLevel(destinationScene);
		}
	}
}

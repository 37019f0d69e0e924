/*
 * Loads a scene after clearing the stored prompt flag and input text, so the next round draws
 * afresh.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class justscenenavi : MonoBehaviour
{
	public virtual void ChangeToScene(string destinationScene)
	{
		GameVariables.gcDisplaySceneOnce = false;
		GameVariables.gcInputFieldText = string.Empty;
		Application.LoadLevel(destinationScene);
	}
}

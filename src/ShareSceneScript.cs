/*
 * At start, shows the last scene text stored by the scene screen, including the red color tags
 * around the prop.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class ShareSceneScript : MonoBehaviour
{
	public UnityEngine.UI.Text displaySceneText = null;

	public ShareSceneScript()
	{
	}

	public virtual void Start()
	{
		this.DisplayCurrentScene();
	}

	public virtual void DisplayCurrentScene()
	{
		this.displaySceneText.text = GameVariables.currentScene;
	}
}

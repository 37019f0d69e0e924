/*
 * Button handlers that load a scene, set the shared player count, add a name entry to the shared
 * list, or quit the application.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class NaviScript : MonoBehaviour
{
	public virtual void ChangeToScene(string destinationScene)
	{
		Application.LoadLevel(destinationScene);
	}
	
	public virtual void SetNumberOfPlayers(int numberOfPlayers)
	{
		GameVariables.numberOfPlayers = numberOfPlayers;
	}
	
	public virtual void addPlayer0()
	{
		GameVariables.heroNamesArray.Push("player0");
	}
	
	public virtual void QuittingTime()
	{
		Application.Quit();
	}
}

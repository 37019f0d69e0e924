/*
 * Picks and shows the scene for the current round, then refills the shared content pools. Start
 * labels the round and then does one of three things: draws an ordinary scene, draws a holiday
 * scene, or, once at random in holiday mode, runs JumpScare instead. A drawn scene is removed from
 * its pool and stored in GameVariables.currentScene for the share screen. CheckScenePropReset runs
 * last, so a pool emptied by this round's draw is reloaded from its text asset before the next
 * round.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;
using System;
using System.Linq;

[System.Serializable]
public class SetSceneScript : MonoBehaviour
{
	public UnityEngine.UI.Text displaySceneText = null;

	public UnityEngine.UI.Text displayCurrentSceneText = null;

	public UnityEngine.TextAsset actionScenes = null;

	public UnityEngine.TextAsset actionProps = null;

	public UnityEngine.TextAsset holidayScenes = null;

	public UnityEngine.AudioSource scaryNoise = null;

	public UnityEngine.GameObject theUnamed = null;

	public SetSceneScript()
	{
	}

	public virtual void Start()
	{
		// The last round is labeled "Final Scene" instead of a number, for example round 8 when
		// gameRounds is 8.
		if (GameVariables.currentRound == GameVariables.gameRounds)
		{
			this.displayCurrentSceneText.text = "Final Scene";
		}
		else
		{
			this.displayCurrentSceneText.text = "Scene " + GameVariables.currentRound;
		}
		UnityEngine.MonoBehaviour.print(GameVariables.jumpScareOnce);
		if (GameVariables.holidayEnabled)
		{
			// Until a jump scare has happened, each holiday round has a 1 in 3 chance of one:
			// Range(0, 3) yields 0, 1 or 2, and only 2 triggers it.
			if (GameVariables.jumpScareOnce == false)
			{
				int num = UnityEngine.Random.Range(0, 3);
				UnityEngine.MonoBehaviour.print(num);
				if (num == 2)
				{
					// A jump-scare round draws no holiday scene, so the holiday pool keeps all its
					// entries that round.
					this.StartCoroutine(this.JumpScare());
					// Once this is set, every later holiday round takes the plain holiday path,
					// and ResetScript does not clear the flag.
					GameVariables.jumpScareOnce = true;
				}
				else
				{
					this.DisplayHolidayScene();
				}
			}
			else
			{
				this.DisplayHolidayScene();
			}
		}
		else
		{
			this.DisplayScene();
		}
		this.CheckScenePropReset();
	}

	public virtual void DisplayScene()
	{
		// Random.Range excludes length, so the index is valid for any non-empty pool. Removing the
		// entry keeps it from coming up again until the pool is reloaded.
		int length = (GameVariables.actionScenesFinal as UnityScript.Lang.Array).length;
		int randomizeIndex = UnityEngine.Random.Range(0, length);
		string currentScene = (GameVariables.actionScenesFinal as UnityScript.Lang.Array)[randomizeIndex].ToString();
		// Every "%p" becomes the chosen prop wrapped in a rich-text red color tag.
		// GameVariables.currentScene keeps the tags so the share screen shows the same markup.
		string finalScene = currentScene.Replace("%p", "<color=red>" + GameVariables.currentProp + "</color>");
		(GameVariables.actionScenesFinal as UnityScript.Lang.Array).RemoveAt(randomizeIndex);
		this.displaySceneText.text = finalScene;
		GameVariables.currentScene = finalScene;
	}

	public virtual void DisplayHolidayScene()
	{
		int length = (GameVariables.holidayScenesFinal as UnityScript.Lang.Array).length;
		int randomizeIndex = UnityEngine.Random.Range(0, length);
		string currentScene = (GameVariables.holidayScenesFinal as UnityScript.Lang.Array)[randomizeIndex].ToString();
		string finalScene = currentScene.Replace("%p", "<color=red>" + GameVariables.currentProp + "</color>");
		(GameVariables.holidayScenesFinal as UnityScript.Lang.Array).RemoveAt(randomizeIndex);
		this.displaySceneText.text = finalScene;
		GameVariables.currentScene = finalScene;
	}

	public virtual void CheckScenePropReset()
	{
		if ((GameVariables.actionScenesFinal as UnityScript.Lang.Array).length == 0)
		{
			// Each non-empty line of the text asset becomes one entry, with LF or CRLF endings.
			string[] textActionScenes = this.actionScenes.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			GameVariables.actionScenesFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable)textActionScenes);
		}
		// Props are reloaded when fewer than four remain rather than at zero, because each prop
		// screen draws four entries at once.
		if ((GameVariables.actionPropsFinal as UnityScript.Lang.Array).length < 4)
		{
			string[] textActionProps = this.actionProps.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			GameVariables.actionPropsFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable)textActionProps);
		}
		if ((GameVariables.holidayScenesFinal as UnityScript.Lang.Array).length == 0)
		{
			string[] textHolidayScenes = this.holidayScenes.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			GameVariables.holidayScenesFinal = new UnityScript.Lang.Array((System.Collections.IEnumerable)textHolidayScenes);
		}
	}

	/// <summary>
	/// Shows a fixed prompt with the prop substituted. After 7 seconds it plays scaryNoise, 0.25
	/// seconds later it shows theUnamed, and 3 seconds after that it hides it again, about 10.25
	/// seconds in all. The font size set to 17 is not restored here.
	/// </summary>
	public virtual System.Collections.IEnumerator JumpScare()
	{
		string jumpScene = "You’re playing one of those lame indie horror games that rely on jump scares to hide their lack of gameplay ideas when suddenly the game tries to use %p to scare you. You respond by saying...";
		string propReplacement = jumpScene.Replace("%p", "<color=red>" + GameVariables.currentProp + "</color>");
		this.displaySceneText.fontSize = 17;
		this.displaySceneText.text = propReplacement;
		GameVariables.currentScene = propReplacement;
		yield return new UnityEngine.WaitForSeconds(7f);
		this.scaryNoise.Play();
		yield return new UnityEngine.WaitForSeconds(0.25f);
		this.theUnamed.SetActive(true);
		yield return new UnityEngine.WaitForSeconds(3f);
		this.theUnamed.SetActive(false);
	}
}

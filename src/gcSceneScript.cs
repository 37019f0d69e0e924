/*
 * Picks and shows the prompt for a round. In holiday mode it draws from the holiday list, and
 * while jumpScareOnce is unset it has a one-in-three chance of running a timed jump scare instead;
 * otherwise it draws from the action list. A drawn prompt is removed from its shared list and gets
 * its %p marker replaced by the current prop in red. It is then stored, so later loads of the
 * scene show the same text until the flag is cleared. After the draw, Start refills any exhausted
 * shared list from its text asset.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class gcSceneScript : MonoBehaviour
{
	public Text displaySceneText;
	public TextAsset actionScenes;
	public TextAsset actionProps;
	public TextAsset holidayScenes;
	public AudioSource scaryNoise;
	public GameObject theUnamed;
	
	public virtual void Start()
	{
		if (GameVariables.holidayEnabled)
		{
			if (!GameVariables.jumpScareOnce)
			{
				// Range with int bounds excludes the upper bound, so this yields 0, 1 or 2, and
				// only 2 (one time in three) triggers the scare.
				int scareFind = UnityEngine.Random.Range(0, 3);
				
				if (scareFind == 2)
				{
					StartCoroutine(JumpScare());
					GameVariables.jumpScareOnce = true;
				}
				else
				{
					DisplayHolidayScene();
				}
			}
			else
			{
				DisplayHolidayScene();
			}
		}
		else
		{
			DisplayScene();
		}
		
		// Runs after the draw, so a list emptied by this round's draw is refilled before the next
		// round.
		CheckScenePropReset();
	}
	
	public virtual void DisplayScene()
	{
		// While the flag is set, a reload of the scene shows the stored prompt instead of drawing
		// again; justscenenavi clears it before leaving.
		if (!GameVariables.gcDisplaySceneOnce)
		{
			int length = (GameVariables.actionScenesFinal as UnityScript.Lang.Array).length;
			int randomizeIndex = UnityEngine.Random.Range(0, length);
			
			string currentScene = (GameVariables.actionScenesFinal as UnityScript.Lang.Array)[randomizeIndex].ToString();
			// For example, "Use %p to escape" with prop "rope" becomes "Use
			// <color=red>rope</color> to escape", which is rich-text markup for a red word.
			string finalScene = currentScene.Replace("%p", "<color=red>" + GameVariables.currentProp + "</color>");
			
			(GameVariables.actionScenesFinal as UnityScript.Lang.Array).RemoveAt(randomizeIndex);
			
			GameVariables.currentScene = finalScene;
			GameVariables.gcDisplaySceneOnce = true;
		}
		displaySceneText.text = GameVariables.currentScene;
	}
	
	public virtual void DisplayHolidayScene()
	{
		if (!GameVariables.gcDisplaySceneOnce)
		{
			int length = (GameVariables.holidayScenesFinal as UnityScript.Lang.Array).length;
			int randomizeIndex = UnityEngine.Random.Range(0, length);
			
			string currentScene = (GameVariables.holidayScenesFinal as UnityScript.Lang.Array)[randomizeIndex].ToString();
			string finalScene = currentScene.Replace("%p", "<color=red>" + GameVariables.currentProp + "</color>");
			
			(GameVariables.holidayScenesFinal as UnityScript.Lang.Array).RemoveAt(randomizeIndex);
			
			GameVariables.currentScene = finalScene;
			GameVariables.gcDisplaySceneOnce = true;
		}
		displaySceneText.text = GameVariables.currentScene;
	}
	
	public virtual void CheckScenePropReset()
	{
		// Each list is rebuilt from its asset's non-empty lines, and the scene lists only once
		// they are empty.
		if ((GameVariables.actionScenesFinal as UnityScript.Lang.Array).length == 0)
		{
			// Each non-empty line becomes one entry, with LF or CRLF endings.
			string[] textActionScenes = actionScenes.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			GameVariables.actionScenesFinal = new UnityScript.Lang.Array((IEnumerable)textActionScenes);
		}
		
		// Props are refilled as soon as fewer than four remain, not only when the list is empty.
		if ((GameVariables.actionPropsFinal as UnityScript.Lang.Array).length < 4)
		{
			string[] textActionProps = actionProps.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			GameVariables.actionPropsFinal = new UnityScript.Lang.Array((IEnumerable)textActionProps);
		}
		
		if ((GameVariables.holidayScenesFinal as UnityScript.Lang.Array).length == 0)
		{
			string[] textHolidayScenes = holidayScenes.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			GameVariables.holidayScenesFinal = new UnityScript.Lang.Array((IEnumerable)textHolidayScenes);
		}
	}
	
	public virtual IEnumerator JumpScare()
	{
		string jumpScene = "You’re playing one of those lame indie horror games that rely on jump scares to hide their lack of gameplay ideas when suddenly the game tries to use %p to scare you. You respond by saying...";
		string propReplacement = jumpScene.Replace("%p", "<color=red>" + GameVariables.currentProp + "</color>");
		
		// Shrinks the font for this longer fixed prompt; the size is not restored here.
		displaySceneText.fontSize = 17;
		displaySceneText.text = propReplacement;
		
		// Stored like a drawn prompt, but gcDisplaySceneOnce stays unset, so a reload of the scene
		// draws a normal holiday prompt.
		GameVariables.currentScene = propReplacement;
		
		// Timeline: the prompt shows for 7 seconds, then the noise plays, 0.25 seconds later the
		// object appears, and it stays for 3 seconds.
		yield return new WaitForSeconds(7);
		
		scaryNoise.Play();
		
		yield return new WaitForSeconds(0.25f);
		
		theUnamed.SetActive(true);
		
		yield return new WaitForSeconds(3);
		
		theUnamed.SetActive(false);
	}
}

/*
 * Runs an immediate-mode GUI flow that is redrawn on every OnGUI call. It has a main menu, a
 * screen offering four random props, and a scene screen showing a random action line with the
 * chosen prop inserted. A string state decides which screen draws, and flags make each random draw
 * happen once per visit rather than every frame. Scene lines are drawn without repeats until all
 * are used, and then the pool starts over.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Menus : MonoBehaviour
{
	public TextAsset actionProps;
	public TextAsset actionScenes;
	public GUISkin actionSkin;
	/// <summary>
	/// Selects the screen OnGUI draws: "main", "props" or "scene"; any other value draws nothing.
	/// </summary>
	private string menuState = "main";
	private bool selectProps = true;
	public object displayNewScene;
	public object prop1;
	public object prop2;
	public object prop3;
	public object prop4;
	public object selectedProp;
	public object selectedPropColor;
	public object finalScene;
	public AudioClip explosionSFX;
	public AudioClip gun1SFX;
	public AudioClip gun2SFX;
	/// <summary>
	/// While true, the next scene screen rebuilds the draw pool from every line in the scene asset.
	/// </summary>
	public bool createSceneArray = true;
	public object actionSceneArray;
	public UnityScript.Lang.Array actionSceneFinal = new UnityScript.Lang.Array();
	
	
	public virtual void Start()
	{
		actionSceneArray = actionScenes.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
	}
	
	public virtual void Update()
	{	
	}
	
	public virtual void OnGUI()
	{
		UnityEngine.GUI.skin = actionSkin;
		// The checks are separate ifs, so a button that changes the state mid-call lets the next
		// screen draw in the same pass.
		if (menuState == "main")
		{
			MainMenu();
		}
		if (menuState == "props")
		{
			SelectProp();
		}
		if (menuState == "scene")
		{
			ActionScene();
		}
	}
	
	public virtual void MainMenu()
	{
		GUI.Box(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 200, 400, 400), "Action\nHero");
		if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 30, 300, 120), "Set Up Scene"))
		{
			GetComponent<AudioSource>().PlayOneShot(explosionSFX);
			menuState = "props";
		}
	}
	
	public virtual void SelectProp()
	{
		// The prop list is reparsed on every GUI call, but it is only used for picking when
		// selectProps is set.
		string[] propArray = actionProps.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		UnityScript.Lang.Array propArrayWorking = new UnityScript.Lang.Array((IEnumerable)propArray);
		if (selectProps)
		{
			int propLength = propArrayWorking.length;
			
			// Each pick removes its entry, so the four props come from different lines. The asset
			// needs at least four non-empty lines for every pick to find one.
			int propOne = UnityEngine.Random.Range(0, propLength);
			prop1 = propArrayWorking[propOne];
			propArrayWorking.RemoveAt(propOne);
			
			int propTwo = UnityEngine.Random.Range(0, propArrayWorking.length);
			prop2 = propArrayWorking[propTwo];
			propArrayWorking.RemoveAt(propTwo);
			
			int propThree = UnityEngine.Random.Range(0, propArrayWorking.length);
			prop3 = propArrayWorking[propThree];
			propArrayWorking.RemoveAt(propThree);
			
			int propFour = UnityEngine.Random.Range(0, propArrayWorking.length);
			prop4 = propArrayWorking[propFour];
			propArrayWorking.RemoveAt(propFour);
			
			// Cleared so the same four props stay on screen across frames until New Scene sets the
			// flag again.
			selectProps = false;
		}
		
		GUI.Box(new Rect(Screen.width / 2 - 200, 0, 400, 800), "Choose\nWeapon:");
		if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 150, 350, 75), prop1.ToString()))
		{
			selectedProp = prop1.ToString();
			// Tells ActionScene to draw a fresh line on its next call.
			displayNewScene = true;
			GetComponent<AudioSource>().PlayOneShot(gun1SFX);
			menuState = "scene";
		}
		if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 33, 350, 75), prop2.ToString()))
		{
			selectedProp = prop2.ToString();
			displayNewScene = true;
			GetComponent<AudioSource>().PlayOneShot(gun1SFX);
			menuState = "scene";
		}
		if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 + 84, 350, 75), prop3.ToString()))
		{
			selectedProp = prop3.ToString();
			displayNewScene = true;
			GetComponent<AudioSource>().PlayOneShot(gun1SFX);
			menuState = "scene";
		}
		if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 + 200, 350, 75), prop4.ToString()))
		{
			selectedProp = prop4.ToString();
			displayNewScene = true;
			GetComponent<AudioSource>().PlayOneShot(gun1SFX);
			menuState = "scene";
		}
		
		
		
	}
	
	public virtual void ActionScene()
	{
		if (createSceneArray)
		{
			actionSceneFinal = new UnityScript.Lang.Array((IEnumerable)actionSceneArray);
			createSceneArray = false;
			
		}
		
		// displayNewScene is typed as object, so the comparison goes through the runtime's
		// equality rather than a bool test.
		if (RuntimeServices.EqualityOperator(displayNewScene, true))
		{
			int noScenes = actionSceneFinal.length;
			int sceneSelect = UnityEngine.Random.Range(0, noScenes);
			
			string currentScene = actionSceneFinal[sceneSelect].ToString();
			// For example, "Fight with %p" and prop "chair" give "Fight with (*chair*)".
			finalScene = currentScene.Replace("%p", "(*" + selectedProp + "*)");
			
			
			actionSceneFinal.RemoveAt(sceneSelect);
			
			// Once the last line is used, the pool is rebuilt from the full list on the following
			// call.
			if (actionSceneFinal.length == 0)
			{
				createSceneArray = true;
			}
			
			displayNewScene = false;
		}
		// finalScene is untyped, so it is converted to a string for the text area.
		object sceneText = finalScene;
		if (!(sceneText is string))
		{
			sceneText = RuntimeServices.Coerce(sceneText, typeof(string));
		}
		GUI.TextArea( new Rect(Screen.width / 2 - 190, 15, 380, 500), (string)sceneText);
		if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 + 200, 350, 75), "New Scene"))
		{
			// Returns to the prop screen with a fresh set of four picks.
			selectProps = true;
			GetComponent<AudioSource>().PlayOneShot(gun2SFX);
			menuState = "props";
		}

	}
}

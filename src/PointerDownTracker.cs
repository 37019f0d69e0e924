using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Boo.Lang;

[Serializable]
public class PointerDownTracker : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	/// <summary>
	/// Each tracker keeps its own hold state and timer, so only the held one counts the time.
	/// </summary>
	[NonSerialized]
	private bool pointerDown;
	[NonSerialized]
	private float timer;
	[NonSerialized]
	public static float timerThreshHold = 1;
	
	public virtual void Update()
	{
		if (pointerDown)
		{
			timer += Time.deltaTime;
		}
		
		// Fires once the button has been held longer than timerThreshHold seconds.
		if (!(timer <= timerThreshHold))
		{
			
			// Cycles the count through 0 to 4.
			if (GameVariables.timerMusicCount == 4)
			{
				GameVariables.timerMusicCount = 0;
			}
			else
			{
				GameVariables.timerMusicCount = GameVariables.timerMusicCount + 1;
			}
			
			// Resets before loading so the hold does not trigger again before the next scene loads.
			timer = 0;
			pointerDown = false;
			Application.LoadLevel("_passtoassdir");
		}
	}
	
	public virtual void OnPointerDown(PointerEventData eventData)
	{
		pointerDown = true;
	}
	
	public virtual void OnPointerUp(PointerEventData eventData)
	{
		pointerDown = false;
		timer = 0;
	}
}

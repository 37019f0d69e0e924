using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Boo.Lang;

[Serializable]
public class PointerDownTracker : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	/// <summary>
	/// Static fields, so the hold state and timer are shared by every tracker in the scene and
	/// carry over between scene loads.
	/// </summary>
	[NonSerialized]
	private static bool pointerDown;
	[NonSerialized]
	private static float timer;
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
			
			// Resets before loading so the shared static state does not trigger again in the next
			// scene.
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

/*
 * Button handlers that turn holiday prompts on or off in shared game state.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class HolidaySwitch : MonoBehaviour
{
	public virtual void HolidayOn()
	{
		GameVariables.holidayEnabled = true;
	}
	
	public virtual void HolidayOff()
	{
		GameVariables.holidayEnabled = false;
	}
}

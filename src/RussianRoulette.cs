/*
 * Each click of an on-screen button logs death or survival, and the odds of death grow after every
 * survival.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class RussianRoulette : MonoBehaviour
{
	public int bullets = 0;

	public RussianRoulette()
	{
		this.bullets = 6;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		if (!UnityEngine.GUI.Button(new UnityEngine.Rect(10f, 10f, 200f, 20f), "Pull Trigger"))
		{
			return;
		}
		// Picks from 1..bullets, so the chance of death is 1 in bullets: 1 in 6 at first, and
		// certain once bullets reaches 1.
		int num = UnityEngine.Random.Range(1, this.bullets + 1);
		if (num == 1)
		{
			UnityEngine.Debug.Log("You're Dead");
		}
		else
		{
			this.bullets--;
			UnityEngine.Debug.Log("You live!");
			UnityEngine.Debug.Log(this.bullets);
		}
	}
}

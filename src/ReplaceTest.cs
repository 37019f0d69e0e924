/*
 * At start, logs a fixed sentence after replacing its "%p" placeholder with a fixed word.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class ReplaceTest : MonoBehaviour
{
	public ReplaceTest()
	{
	}

	public virtual void Start()
	{
		string a = "Corin is the best nard dog %p ";
		string str = a.Replace("%p", "Boooooy");
		UnityEngine.Debug.Log(str);
	}

	public virtual void Update()
	{
	}
}

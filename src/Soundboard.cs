/*
 * Plays SFX through this GameObject's AudioSource; PlayOneShot lets repeated plays overlap.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class Soundboard : MonoBehaviour
{
	public UnityEngine.AudioClip SFX = null;

	public Soundboard()
	{
	}

	public virtual void PlaySFX()
	{
		base.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.SFX);
	}
}

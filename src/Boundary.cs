/*
 * A serializable pair of two-dimensional vectors, min and max, each starting at the zero vector.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class Boundary
{
	public Vector2 min = new Vector2();

	public Vector2 max = new Vector2();

	public Boundary()
	{
		this.min = UnityEngine.Vector2.zero;
		this.max = UnityEngine.Vector2.zero;
	}
}

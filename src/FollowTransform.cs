/*
 * Makes this object follow another Transform: Start caches its own Transform, then Update copies
 * the target's world position each frame and, when faceForward is set, its forward direction as
 * well.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class FollowTransform : MonoBehaviour
{
	public Transform targetTransform = null;

	public bool faceForward = false;

	private Transform thisTransform = null;

	public FollowTransform()
	{
	}

	public virtual void Start()
	{
		this.thisTransform = base.transform;
	}

	public virtual void Update()
	{
		this.thisTransform.position = this.targetTransform.position;
		if (this.faceForward)
		{
			this.thisTransform.forward = this.targetTransform.forward;
		}
	}
}

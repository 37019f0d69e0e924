/*
 * Names the states of touch handling: waiting for touches, moving the character, zooming or
 * rotating the camera.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public enum ControlState
{
    WaitingForFirstTouch,
    WaitingForSecondTouch,
    MovingCharacter,
    WaitingForMovement,
    ZoomingCamera,
    RotatingCamera,
    WaitingForNoFingers,
}

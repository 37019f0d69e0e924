/*
 * Defines the three coordinate axes, X, Y and Z, as an enumeration.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public enum ConstraintAxis
{
    X,
    Y,
    Z,
}

/*
 * Draws one top-left button whose label depends on Switch; clicking it flips Switch.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using System;

[Serializable]
public class UnderstandGUI : MonoBehaviour
{
    public bool Switch;

    public UnderstandGUI()
    {
        Switch = true;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// GUI.Button returns true only on the click event, so each click flips Switch once and the
    /// other button is drawn on the next pass.
    /// </summary>
    public virtual void OnGUI()
    {
        if (Switch)
        {
            Bubble();
        }
        else
        {
            Air();
        }
    }

    public virtual void Bubble()
    {
        if (GUI.Button(new Rect(25f, 25f, 100f, 30f), "Switch to Air?"))
        {
            Switch = false;
        }
    }

    public virtual void Air()
    {
        if (GUI.Button(new Rect(25f, 25f, 100f, 30f), "Switch to Bubble?"))
        {
            Switch = true;
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * Shows tintPanel when the scene starts if GameVariables.holidayEnabled is set; otherwise it
 * leaves the panel as it is.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class TurnOnHWTint : MonoBehaviour
{
    public GameObject tintPanel;

    public virtual void Start()
    {
        if (GameVariables.holidayEnabled)
        {
            tintPanel.SetActive(true);
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * Adds up elapsed time each frame and, once it exceeds secsTillGo (2.5 seconds by default), loads
 * destinationScene.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TimerToPreviousMenu : MonoBehaviour
{
    public float secsTillGo;

    public string destinationScene;

    private float timer;

    public TimerToPreviousMenu()
    {
        secsTillGo = 2.5f;
    }

    public virtual void Update()
    {
        timer += Time.deltaTime;
        if (!(timer <= secsTillGo))
        {
            Application.LoadLevel(destinationScene);
        }
    }

    public virtual void Main()
    {
    }
}

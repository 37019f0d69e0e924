/*
 * Runs a countdown that StartTimer switches on and off. Each frame while it runs, Update subtracts
 * the frame time and shows what remains. It plays one randomly chosen clip below 31 seconds and a
 * warning below 10. At zero it advances the shared GameVariables.timerMusicCount and loads
 * nextScene. That count also selects the background track that StartTimer plays or stops.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class Timer : MonoBehaviour
{
    public float totalSeconds;

    public Text displayTimer;

    public AudioSource tenSecWarning;

    public AudioSource confirmNoise;

    private bool tenSecStart;

    private bool ThirtySecPlay;

    private bool timerActive;

    public float holdButtonTimer;

    public float secsToHold;

    private bool buttonHeldDown;

    public string nextScene;

    public AudioSource[] timerMusicArray;

    public AudioSource[] ThirtySecArray;

    public object ThirtySecRando;

    public Timer()
    {
        tenSecStart = true;
        ThirtySecPlay = true;
        secsToHold = 2f;
        buttonHeldDown = true;
    }

    public virtual void Start()
    {
        // Range with int arguments excludes the upper bound, so the index is 0 to 6 and
        // ThirtySecArray needs at least seven entries.
        ThirtySecRando = UnityEngine.Random.Range(0, 7);
    }

    public virtual void Update()
    {
        if (timerActive)
        {
            totalSeconds -= Time.deltaTime;
            // Format "0" rounds, so 9.6 seconds displays as 10.
            displayTimer.text = totalSeconds.ToString("0");
            if (!(totalSeconds >= 31f))
            {
                if (ThirtySecPlay)
                {
                    ThirtySecArray[RuntimeServices.UnboxInt32(ThirtySecRando)].Play();
                    ThirtySecPlay = false;
                }
            }
            if (!(totalSeconds >= 10f))
            {
                if (tenSecStart)
                {
                    tenSecWarning.Play();
                    tenSecStart = false;
                }
            }
            if (!(totalSeconds > 0f))
            {
                // Cycles the shared track index through 0 to 4: at 4 it wraps to 0, otherwise it
                // rises by one, so timerMusicArray needs five entries.
                if (GameVariables.timerMusicCount == 4)
                {
                    GameVariables.timerMusicCount = 0;
                }
                else
                {
                    GameVariables.timerMusicCount++;
                }
                Application.LoadLevel(nextScene);
            }
        }
    }

    public virtual void StartTimer()
    {
        if (!timerActive)
        {
            timerActive = true;
            confirmNoise.Play();
            timerMusicArray[GameVariables.timerMusicCount].Play();
        }
        else if (timerActive)
        {
            // Stopping resets tenSecStart so the warning can sound on a later run; ThirtySecPlay
            // is not reset here.
            timerActive = false;
            confirmNoise.Play();
            timerMusicArray[GameVariables.timerMusicCount].Stop();
            tenSecWarning.Stop();
            tenSecStart = true;
        }
    }

    public virtual void Main()
    {
    }
}

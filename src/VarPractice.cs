/*
 * Logs a random integer from 0 to 2 to the console on every frame.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System.Runtime.CompilerServices;
using System;
using UnityScript.Lang;

[Serializable]
public class VarPractice : MonoBehaviour
{
    public virtual void Update()
    {
        int num = UnityEngine.Random.Range(0, 3);
        print(num);
    }

    public virtual void Main()
    {
    }
}

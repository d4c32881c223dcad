/*
 * Tapping leaves practice mode and loads scene 0.
 */
using System;
using UnityEngine;

[Serializable]
public class BackMain : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 0;
        Application.LoadLevel(0);
    }

    public virtual void Main()
    {
    }
}

/*
 * Tapping sets logodone to 1 and loads scene 13.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadPractice : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.logodone = 1;
        Application.LoadLevel(13);
    }

    public virtual void Main()
    {
        // Practice mode is set here only when Main is called. The tap handler does not set it.
        Globals.practicemode = 1;
    }
}

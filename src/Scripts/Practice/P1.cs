/*
 * Tapping enters practice mode, stores practice level 4 and loads scene 4.
 */
using System;
using UnityEngine;

[Serializable]
public class P1 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 4;
        Application.LoadLevel(4);
    }

    public virtual void Main()
    {
    }
}

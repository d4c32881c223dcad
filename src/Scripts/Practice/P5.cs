/*
 * Tapping enters practice mode, stores practice level 8 and loads scene 8.
 */
using System;
using UnityEngine;

[Serializable]
public class P5 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 8;
        Application.LoadLevel(8);
    }

    public virtual void Main()
    {
    }
}

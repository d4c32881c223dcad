/*
 * Tapping enters practice mode, stores practice level 12 and loads scene 12.
 */
using System;
using UnityEngine;

[Serializable]
public class P9 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 12;
        Application.LoadLevel(12);
    }

    public virtual void Main()
    {
    }
}

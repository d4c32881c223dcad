/*
 * Tapping enters practice mode, stores practice level 6 and loads scene 6.
 */
using System;
using UnityEngine;

[Serializable]
public class P3 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 6;
        Application.LoadLevel(6);
    }

    public virtual void Main()
    {
    }
}

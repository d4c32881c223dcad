/*
 * Tapping enters practice mode, stores practice level 11 and loads scene 11.
 */
using System;
using UnityEngine;

[Serializable]
public class P8 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 11;
        Application.LoadLevel(11);
    }

    public virtual void Main()
    {
    }
}

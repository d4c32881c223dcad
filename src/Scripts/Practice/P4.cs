/*
 * Tapping enters practice mode, stores practice level 7 and loads scene 7.
 */
using System;
using UnityEngine;

[Serializable]
public class P4 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 7;
        Application.LoadLevel(7);
    }

    public virtual void Main()
    {
    }
}

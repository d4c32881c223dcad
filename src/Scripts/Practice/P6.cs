/*
 * Tapping enters practice mode, stores practice level 9 and loads scene 9.
 */
using System;
using UnityEngine;

[Serializable]
public class P6 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 9;
        Application.LoadLevel(9);
    }

    public virtual void Main()
    {
    }
}

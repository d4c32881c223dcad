/*
 * Tapping enters practice mode, stores practice level 5 and loads scene 5.
 */
using System;
using UnityEngine;

[Serializable]
public class P2 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 5;
        Application.LoadLevel(5);
    }

    public virtual void Main()
    {
    }
}

/*
 * Tapping enters practice mode, stores practice level 10 and loads scene 10.
 */
using System;
using UnityEngine;

[Serializable]
public class P7 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.practicemode = 1;
        Globals.practicelevel = 10;
        Application.LoadLevel(10);
    }

    public virtual void Main()
    {
    }
}

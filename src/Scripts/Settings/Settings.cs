/*
 * Tapping sets logodone to 1 and loads scene 3.
 */
using System;
using UnityEngine;

[Serializable]
public class Settings : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.logodone = 1;
        Application.LoadLevel(3);
    }

    public virtual void Main()
    {
    }
}

/*
 * Tapping opens a store listing on the device through a market URL.
 */
using System;
using UnityEngine;

[Serializable]
public class Rate : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.OpenURL("market://details?id=com.jalvolix.dumbpatrol");
    }

    public virtual void Main()
    {
    }
}

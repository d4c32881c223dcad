/*
 * Tapping this object sets the shared level result to 2, which differs from the other door's 1.
 */
using System;
using UnityEngine;

[Serializable]
public class WrongTapdoor1 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.levelpassed = 2;
    }

    public virtual void Main()
    {
    }
}

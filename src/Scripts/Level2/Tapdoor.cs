/*
 * Tapping this object sets the shared level result to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Tapdoor : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.levelpassed = 1;
    }

    public virtual void Main()
    {
    }
}

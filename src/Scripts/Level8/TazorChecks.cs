/*
 * Reports the level outcome on contact. A Man trigger sets levelpassed to 1, and a Bottom trigger
 * sets it to 2.
 */
using System;
using UnityEngine;

[Serializable]
public class TazorChecks : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider thing)
    {
        if (thing.tag == "Man")
        {
            Globals.levelpassed = 1;
        }

        if (thing.tag == "Bottom")
        {
            Globals.levelpassed = 2;
        }
    }

    public virtual void Main()
    {
    }
}

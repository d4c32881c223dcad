/*
 * Sets levelpassed to 1 when this object enters a trigger tagged Man.
 */
using System;
using UnityEngine;

[Serializable]
public class LoudWhistle : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider thing)
    {
        if (thing.tag == "Man")
        {
            Globals.levelpassed = 1;
        }
    }

    public virtual void Main()
    {
    }
}

using System;
using UnityEngine;

[Serializable]
public class TazorChecks : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider thing)
    {
        if ((thing.tag as string) == "Man")
        {
            Globals.levelpassed = 1;
        }

        if ((thing.tag as string) == "Bottom")
        {
            Globals.levelpassed = 2;
        }
    }

    public virtual void Main()
    {
    }
}

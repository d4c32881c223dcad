/*
 * Counts hits on two tagged targets. Each trigger entry spawns a follow-up prefab, removes the
 * matching named target and increments a shared counter, and Update turns that counter into a
 * level pass.
 */
using System;
using UnityEngine;

[Serializable]
public class HitTop : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider thing)
    {
        if (thing.tag == "Top")
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level3/LevelObjects2", typeof(GameObject)));
            UnityEngine.Object.Destroy(GameObject.Find("Toptarget"));
            Globals.targethit++;
        }

        if (thing.tag == "Bottom")
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level3/LevelObjects3", typeof(GameObject)));
            UnityEngine.Object.Destroy(GameObject.Find("Bottomtarget"));
            Globals.targethit++;
        }
    }

    public virtual void Update()
    {
        // The counter counts trigger entries, so the second counted entry sets levelpassed to 1.
        // The check repeats every frame.
        if (Globals.targethit >= 2)
        {
            Globals.levelpassed = 1;
        }
    }

    public virtual void Main()
    {
    }
}

using System;
using UnityEngine;

[Serializable]
public class HitTop : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider thing)
    {
        if ((thing.tag as string) == "Top")
        {
            UnityEngine.Object.Instantiate((GameObject) UnityEngine.Resources.Load("Sprites/Level3/LevelObjects2", typeof(GameObject)));
            UnityEngine.Object.Destroy(GameObject.Find("Toptarget") as GameObject);
            Globals.targethit++;
        }

        if ((thing.tag as string) == "Bottom")
        {
            UnityEngine.Object.Instantiate((GameObject) UnityEngine.Resources.Load("Sprites/Level3/LevelObjects3", typeof(GameObject)));
            UnityEngine.Object.Destroy(GameObject.Find("Bottomtarget") as GameObject);
            Globals.targethit++;
        }
    }

    public virtual void Update()
    {
        if (Globals.targethit >= 2)
        {
            Globals.levelpassed = 1;
        }
    }

    public virtual void Main()
    {
    }
}

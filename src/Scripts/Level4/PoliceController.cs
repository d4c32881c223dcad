using System;
using UnityEngine;

[Serializable]
public class PoliceController : MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.movecarleft == 1)
        {
            (transform as Transform).Translate(((Vector3) Vector3.left) * Time.deltaTime * ((float) Globals.speed) / 0.5f);
        }

        if (Globals.movecarright == 1)
        {
            (transform as Transform).Translate(((Vector3) Vector3.right) * Time.deltaTime * ((float) Globals.speed) / 0.5f);
        }

        if (Globals.movecarup == 1)
        {
            (transform as Transform).Translate(((Vector3) Vector3.up) * Time.deltaTime * ((float) Globals.speed) / 1.5f);
        }
    }

    public virtual void OnTriggerEnter(Collider thing)
    {
        if ((thing.tag as string) == "Bottom")
        {
            Globals.movecarup = 1;
        }

        if ((thing.tag as string) == "Man")
        {
            Globals.levelpassed = 1;
        }
    }

    public virtual void OnTriggerExit(Collider thing)
    {
        if ((thing.tag as string) == "Bottom")
        {
            Globals.movecarup = 0;
        }
    }

    public virtual void Main()
    {
    }
}

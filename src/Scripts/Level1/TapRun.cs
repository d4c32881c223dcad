using System;
using UnityEngine;

[Serializable]
public class TapRun : MonoBehaviour
{
    public GameObject police;
    public TapRun()
    {
    }

    public virtual void OnMouseDown()
    {
    }

    public virtual void OnMouseUp()
    {
        (police.transform as Transform).Translate(((Vector3) Vector3.right) * Time.deltaTime * ((float) Globals.speed) / 0.19f);
    }

    public virtual void Main()
    {
    }
}

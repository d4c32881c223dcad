/*
 * Each release of a tap on this object nudges the assigned police object to the right by a step
 * scaled by frame time and the shared speed.
 */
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
        // At 30 fps with speed 100, the step is about 0.033*100/0.19, or roughly 17.5 units per
        // release.
        police.transform.Translate(Vector3.right * Time.deltaTime * Globals.speed / 0.19f);
    }

    public virtual void Main()
    {
    }
}

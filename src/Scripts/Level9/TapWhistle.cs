/*
 * Each tap release moves the assigned police object up. At 30 fps and speed 100, that is about
 * 27.8 units per release.
 */
using System;
using UnityEngine;

[Serializable]
public class TapWhistle : MonoBehaviour
{
    public GameObject police;
    public virtual void OnMouseDown()
    {
    }

    public virtual void OnMouseUp()
    {
        police.transform.Translate(Vector3.up * Time.deltaTime * Globals.speed / 0.12f);
    }

    public virtual void Main()
    {
    }
}

/*
 * Tapping this object opens an external store page through the platform's URL handler.
 */
using System;
using UnityEngine;

[Serializable]
public class PromoLink : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.jalvolix.dumbpatrol2");
    }

    public virtual void Main()
    {
    }
}

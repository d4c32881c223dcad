/*
 * Tapping loads the scene by its name, Shop, rather than by an index.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadShop : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Shop");
    }

    public virtual void Main()
    {
    }
}

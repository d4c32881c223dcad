/*
 * Tapping loads scene 0. No shared state is reset here.
 */
using System;
using UnityEngine;

[Serializable]
public class Restart : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.LoadLevel(0);
    }

    public virtual void Main()
    {
    }
}

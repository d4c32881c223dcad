/*
 * First step of a four-tap code. Only when no letter has been entered yet, it shows the D sprite
 * and advances keycode to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonD : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (Globals.keycode == 0)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level6/D", typeof(GameObject)));
            Globals.keycode = 1;
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * Second step of the four-tap code. It is accepted only at keycode 1 (after D), shows O and
 * advances keycode to 2, and out-of-order taps are ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonO : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (Globals.keycode == 1)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level6/O", typeof(GameObject)));
            Globals.keycode = 2;
        }
    }

    public virtual void Main()
    {
    }
}

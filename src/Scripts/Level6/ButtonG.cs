/*
 * Third step of the four-tap code. It is accepted only at keycode 2 (after O), shows G and
 * advances keycode to 3, and other taps are ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class ButtonG : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (Globals.keycode == 2)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level6/G", typeof(GameObject)));
            Globals.keycode = 3;
        }
    }

    public virtual void Main()
    {
    }
}

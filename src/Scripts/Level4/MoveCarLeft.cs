/*
 * Tapping selects leftward car movement and clears the rightward flag, so PoliceController moves
 * in only one sideways direction.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveCarLeft : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.movecarleft = 1;
        Globals.movecarright = 0;
    }

    public virtual void Main()
    {
    }
}

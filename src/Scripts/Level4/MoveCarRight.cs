/*
 * Tapping selects rightward car movement and clears the leftward flag, so PoliceController moves
 * in only one sideways direction.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveCarRight : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.movecarright = 1;
        Globals.movecarleft = 0;
    }

    public virtual void Main()
    {
    }
}

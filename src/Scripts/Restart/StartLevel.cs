/*
 * On waking, caps the frame rate at 30 and clears levelpassed and the per-level flags and counters
 * the level scripts read, so each level starts unresolved.
 */
using System;
using UnityEngine;

[Serializable]
public class StartLevel : MonoBehaviour
{
    public virtual void Awake()
    {
        Application.targetFrameRate = 30;
        Globals.levelpassed = 0;
        Globals.targethit = 0;
        Globals.movecarleft = 0;
        Globals.movecarright = 0;
        Globals.movecarup = 0;
        Globals.Jumping = 0;
        Globals.keycode = 0;
    }

    public virtual void Main()
    {
    }
}

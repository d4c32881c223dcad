/*
 * Holding this button sets the shared Jumping flag and shows tk2d clip "1". Releasing it clears
 * the flag and shows clip "0".
 */
using System;
using UnityEngine;

[Serializable]
public class JumpButton : MonoBehaviour
{
    public tk2dSpriteAnimator ones;
    public float AnimOff;
    public float AnimON;
    public virtual void OnMouseDown()
    {
        Globals.Jumping = 1;
        ones.Play("1");
    }

    public virtual void OnMouseUp()
    {
        Globals.Jumping = 0;
        ones.Play("0");
    }

    public virtual void Start()
    {
        // Start caches the numeric clip ids for the same two clip names.
        AnimOff = ones.GetClipIdByName("0");
        AnimON = ones.GetClipIdByName("1");
    }

    public virtual void Main()
    {
    }
}

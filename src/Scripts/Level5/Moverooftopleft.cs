/*
 * Scrolls this object left every frame. With speed 100, that is about 333 units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class Moverooftopleft : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Translate(Vector3.left * Time.deltaTime * Globals.speed / 0.3f);
    }

    public virtual void Main()
    {
    }
}

/*
 * Moves this object down every frame. With speed 100, that is 200 units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveDown : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Translate(Vector3.down * Time.deltaTime * Globals.speed / 0.5f);
    }

    public virtual void Main()
    {
    }
}

using System;
using UnityEngine;

[Serializable]
public class Moverooftopleft : MonoBehaviour
{
    public virtual void Update()
    {
        (transform as Transform).Translate(((Vector3) Vector3.left) * Time.deltaTime * ((float) Globals.speed) / 0.3f);
    }

    public virtual void Main()
    {
    }
}

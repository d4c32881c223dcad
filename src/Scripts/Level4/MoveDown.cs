using System;
using UnityEngine;

[Serializable]
public class MoveDown : MonoBehaviour
{
    public virtual void Update()
    {
        (transform as Transform).Translate(((Vector3) Vector3.down) * Time.deltaTime * ((float) Globals.speed) / 0.5f);
    }

    public virtual void Main()
    {
    }
}

using System;
using UnityEngine;

[Serializable]
public class TiltLight : MonoBehaviour
{
    public int speedX;
    public int speedY;

    public TiltLight()
    {
        speedX = 100;
        speedY = 10;
        return;
    }

    public virtual void Update()
    {
        float movement = Input.acceleration.x;
        movement *= speedX;
        movement *= Time.deltaTime;
        transform.position = new Vector3((float) (transform.position.x - movement), (float) transform.position.y, (float) transform.position.z);
    }

    public virtual void OnTriggerEnter(Collider thing)
    {
        if ((thing.tag as string) == "Man")
        {
            Globals.levelpassed = 1;
        }
    }

    public virtual void Main()
    {
    }
}

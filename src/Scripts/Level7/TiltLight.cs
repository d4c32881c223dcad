/*
 * Slides this object sideways according to the device's tilt, and passes the level when it touches
 * a Man trigger.
 */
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
    }

    public virtual void Update()
    {
        // Example: an acceleration.x of 0.5 at 30 fps gives 0.5*100/30, or about 1.67 units per
        // frame.
        float movement = Input.acceleration.x;
        movement *= speedX;
        movement *= Time.deltaTime;
        // The movement is subtracted, so a positive tilt on x moves the object toward negative x.
        transform.position = new Vector3(transform.position.x - movement, transform.position.y, transform.position.z);
    }

    public virtual void OnTriggerEnter(Collider thing)
    {
        if (thing.tag == "Man")
        {
            Globals.levelpassed = 1;
        }
    }

    public virtual void Main()
    {
    }
}

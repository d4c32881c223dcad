/*
 * Drives the police car from shared flags. The tap buttons set left or right, touching a Bottom
 * trigger lifts the car until it exits, and touching a Man trigger passes the level.
 */
using System;
using UnityEngine;

[Serializable]
public class PoliceController : MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.movecarleft == 1)
        {
            // With speed 100, sideways moves run at 200 units per second. Upward movement runs at
            // about 66.7 units per second and adds to any sideways movement.
            transform.Translate(Vector3.left * Time.deltaTime * Globals.speed / 0.5f);
        }

        if (Globals.movecarright == 1)
        {
            transform.Translate(Vector3.right * Time.deltaTime * Globals.speed / 0.5f);
        }

        if (Globals.movecarup == 1)
        {
            transform.Translate(Vector3.up * Time.deltaTime * Globals.speed / 1.5f);
        }
    }

    public virtual void OnTriggerEnter(Collider thing)
    {
        if (thing.tag == "Bottom")
        {
            Globals.movecarup = 1;
        }

        if (thing.tag == "Man")
        {
            Globals.levelpassed = 1;
        }
    }

    public virtual void OnTriggerExit(Collider thing)
    {
        if (thing.tag == "Bottom")
        {
            // Leaving the Bottom trigger stops the upward movement. Sideways flags are not touched
            // here.
            Globals.movecarup = 0;
        }
    }

    public virtual void Main()
    {
    }
}

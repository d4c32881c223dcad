/*
 * While the jump flag is held, pushes this object's Rigidbody upward every frame, and passes the
 * level on touching a Man trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class PoliceJumpController : MonoBehaviour
{
    public float jump;
    public PoliceJumpController()
    {
        // This is the default magnitude. A value set in the Inspector replaces it after
        // construction.
        jump = 100;
    }

    public virtual void Update()
    {
        if (Globals.Jumping == 1)
        {
          GetComponent<Rigidbody>().velocity =  new Vector3(0, jump, 0); //setting linear velocity straight up equal to jump (100)
          // Each frame resets the velocity to the jump value first, then adds the force on top of
          // it.
          GetComponent<Rigidbody>().AddForce(Vector3.up * jump);
        }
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

/*
 * Sets Globals.levelpassed to 1 when a collider tagged "Man" enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class CatchManUp : MonoBehaviour {

	public CatchManUp () {
		
	}
    
	public virtual void OnTriggerEnter (Collider thing) {
		if (thing.tag == "Man") {
			Globals.levelpassed = 1;
		}
    }
	
}

/*
 * A click loads a random level scene different from the last one played, but only while practice
 * mode is 0 and lives is not 0.
 */
using UnityEngine;

[System.Serializable]
public class Start : MonoBehaviour {
	
	public int randomlevel;
	
	public Start () {
		
	}
	
	public virtual void OnMouseDown () {
		if (Globals.practicemode == 0 && Globals.lives != 0) {
			// The int overload of Random.Range excludes its upper bound, so picks run from 4 to
			// 12.
			randomlevel = Random.Range(4, 13);
			if (randomlevel != Globals.previouslevelnumber) {
				Application.LoadLevel(randomlevel);
			}
			
			if (randomlevel == Globals.previouslevelnumber) {
				newnumber();
			}
		}
	}
	
	public virtual void  newnumber () {
		Movenext();
    }
	
	public virtual void  Movenext () {
		if (Globals.practicemode == 0 && Globals.lives != 0) {
			randomlevel = Random.Range(4, 13);
			if (randomlevel != Globals.previouslevelnumber) {
				Application.LoadLevel(randomlevel);
			}
			
			if (randomlevel == Globals.previouslevelnumber) {
				// A repeat goes through newnumber, which calls Movenext again to reroll until a
				// different index comes up.
				newnumber();
			}
		}
    }
	
}

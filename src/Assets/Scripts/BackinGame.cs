/*
 * Sends a click or Escape back by practice mode: 0 loads scene 0, 1 loads scene 13, and any other
 * value does nothing.
 */
using UnityEngine;

[System.Serializable]
public class BackinGame : MonoBehaviour {
    
	public BackinGame () {
       
    }
    
	public virtual void OnMouseDown () {
		if (Globals.practicemode == 0) {
			Application.LoadLevel(0);
		}
		
		if (Globals.practicemode == 1) {
			Application.LoadLevel(13);
		}
	}

	public virtual void Update () {
		if (Input.GetKeyDown("escape") && Globals.practicemode == 0){
			Application.LoadLevel(0);	
		}
		
		if (Input.GetKeyDown("escape") && Globals.practicemode == 1){
			Application.LoadLevel(13);	
		}
	}
    
}

/*
 * Pressing Escape sets practice mode back to 0 and loads scene index 0.
 */
using UnityEngine;

[System.Serializable]
public class BackfromPractice : MonoBehaviour {
	
	public BackfromPractice () {
	}
    
	public virtual void Update () {
		if (Input.GetKeyDown("escape")){
			Globals.practicemode = 0;
			Application.LoadLevel(0);	
		}
	}
}

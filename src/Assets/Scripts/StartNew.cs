/*
 * A click sets logodone to 1, turns practice mode off and loads a random scene from 4 to 12,
 * without checking lives or the previous level.
 */
using UnityEngine;

[System.Serializable]
public class StartNew : MonoBehaviour {
    
	public int randomlevel;
    
	public StartNew () {
		
	}
    
	public virtual void OnMouseDown () {
		Globals.logodone = 1;
		Globals.practicemode = 0;
		randomlevel = Random.Range(4, 13);
		Application.LoadLevel(randomlevel);		                 
    }
	
}

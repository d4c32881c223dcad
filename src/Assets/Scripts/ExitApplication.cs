/*
 * Pressing Escape quits the application; in the Editor, Application.Quit has no effect.
 */
using UnityEngine;

[System.Serializable]
public class ExitApplication : MonoBehaviour {
	
	public ExitApplication () {
    }
	
	public virtual void Update () {
        if (Input.GetKeyDown("escape")){
            Application.Quit();   
        }
	}
}

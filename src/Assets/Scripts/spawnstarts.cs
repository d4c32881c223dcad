/*
 * Builds the main menu by creating six prefabs from Resources. On a first visit (logodone 0) it
 * waits 2 s before doing so; otherwise it creates them at once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class spawnstarts : MonoBehaviour {
	
	public spawnstarts () {
		
	}
	
	public virtual void Start () {
		// StartNew sets logodone to 1, and FadeCam destroys itself at that value. A value other
		// than 0 or 1 spawns no menu at all.
		if (Globals.logodone == 0) {
			StartCoroutine(spawns());
		}
		
		if (Globals.logodone == 1) {
			spawnsdone();
		}
	}
	
	public virtual IEnumerator  spawns () {
		// Both paths load the same six prefabs in the same order, so adding or removing a menu
		// item means editing both lists.
		yield return new WaitForSeconds(2);
		Instantiate(Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/StartButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/ZalreZaLogo", typeof(GameObject)));
	}
	
	public virtual void spawnsdone () {
		Instantiate(Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/StartButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/ZalreZaLogo", typeof(GameObject)));
	}
	
}

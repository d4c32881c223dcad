using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class spawnstarts : MonoBehaviour {
	
	public spawnstarts () {
		
	}
	
	public virtual void Start () {
		if (Globals.logodone == 0) {
			StartCoroutine(spawns());
		}
		
		if (Globals.logodone == 1) {
			spawnsdone();
		}
	}
	
	public virtual IEnumerator  spawns () {
		yield return new WaitForSeconds(2);
		GameObject part1 = (GameObject)Instantiate (Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		GameObject part2 = (GameObject)Instantiate (Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		GameObject part3 = (GameObject)Instantiate (Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		GameObject part4 = (GameObject)Instantiate (Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		GameObject part5 = (GameObject)Instantiate (Resources.Load("Sprites/StartButton", typeof(GameObject)));
		GameObject part6 = (GameObject)Instantiate (Resources.Load("Sprites/ZalreZaLogo", typeof(GameObject)));
	}
	
	public virtual void spawnsdone () {
		GameObject part1 = (GameObject)Instantiate (Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		GameObject part2 = (GameObject)Instantiate (Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		GameObject part3 = (GameObject)Instantiate (Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		GameObject part4 = (GameObject)Instantiate (Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		GameObject part5 = (GameObject)Instantiate (Resources.Load("Sprites/StartButton", typeof(GameObject)));
		GameObject part6 = (GameObject)Instantiate (Resources.Load("Sprites/ZalreZaLogo", typeof(GameObject)));
	}
	
}

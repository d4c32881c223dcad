/*
 * Watches Globals.levelpassed each frame and reacts once per scene: 2 shows the level's failure
 * result and takes a life, 1 shows its pass result. Scene 4 turns on a prebuilt object, while
 * scenes 5 to 12 spawn a shared video screen plus that level's clip from Resources. Both outcomes
 * then delete level props by name and save the scene index in Globals.previouslevelnumber, which
 * Start reads to avoid repeating a level. A coroutine started in Awake separately removes two text
 * objects after 2.5 s.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class CompletionCheck : MonoBehaviour {
    
	/// <summary>
	/// A latch that is 0 until a result is handled and then 1, so each branch below runs at most
	/// once even if levelpassed stays set.
	/// </summary>
	public int resultdetected;

	/// <summary>
	/// Set in the Inspector and used only in scene 4, where the result is shown by activating this
	/// object instead of spawning a video.
	/// </summary>
	public GameObject Level1Fail;

	public GameObject Level1Pass;

	public CompletionCheck () {
	}
    
	public virtual void Update () {
		if (Globals.levelpassed == 2 && resultdetected == 0) {
			// Scene 4 uses the panel, and scenes 5 to 12 load Level2 to Level9 assets. Any other
			// index only runs the cleanup and bookkeeping.
			if (Application.loadedLevel == 4) {
				Level1Fail.SetActive(true);
			}

			if (Application.loadedLevel == 5) {
				// Paths resolve under a Resources folder at runtime, so renaming an asset there
				// breaks only when this branch runs.
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level2/FailureVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 6) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level3/FailureVideo", typeof(GameObject)));
				// Scenes 6 and 11 each load one extra prefab besides the clip.
				Instantiate(Resources.Load("Sprites/Level3/RicochetNoise", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 7) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level4/FailureVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 8) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level5/FailureVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 9) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level6/FailureVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 10) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level7/FailureVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 11) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level8/FailureVideo", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level8/haha", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 12) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level9/FailureVideo", typeof(GameObject)));
			}
			
			// Finds objects by exact name, and GameObject.Find returns a single active match. If
			// several bullet holes exist, this line removes only one of them.
			Destroy(GameObject.Find("LevelObjects"));
			Destroy(GameObject.Find("LevelObjects(Clone)"));
			Destroy(GameObject.Find("LevelObjects2(Clone)"));
			Destroy(GameObject.Find("LevelObjects3(Clone)"));
			Destroy(GameObject.Find("Bullethole(Clone)"));
			Destroy(GameObject.Find("TimerBarParts"));
			Destroy(GameObject.Find("Texta"));
			Destroy(GameObject.Find("Textb"));
			Destroy(GameObject.Find("D(Clone)"));
			Destroy(GameObject.Find("O(Clone)"));
			Destroy(GameObject.Find("G(Clone)"));
			Destroy(GameObject.Find("S(Clone)"));
			
			// Start rerolls any random pick equal to this value. For example, finishing scene 7
			// stores 7, so the next start cannot land on 7.
			Globals.previouslevelnumber = Application.loadedLevel;
			// Only the failure path costs a life, and Start refuses to load a level once lives
			// equals 0.
			Globals.lives--;
			// Without this, lives would drop again on every frame while levelpassed stays 2.
			resultdetected = 1;
		}
		
		// Mirrors the failure branch with PassedVideo clips but leaves lives unchanged.
		if (Globals.levelpassed == 1 && resultdetected == 0) {
			if (Application.loadedLevel == 4) {
				Level1Pass.SetActive(true);
			}

			if (Application.loadedLevel == 5) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level2/PassedVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 6) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level3/PassedVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 7) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level4/PassedVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 8) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level5/PassedVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 9) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level6/PassedVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 10) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level7/PassedVideo", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 11) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level8/PassedVideo", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level8/elec", typeof(GameObject)));
			}
			
			if (Application.loadedLevel == 12) {
				Instantiate(Resources.Load("Sprites/MoiveScreen/VideoScreen", typeof(GameObject)));
				Instantiate(Resources.Load("Sprites/Level9/PassedVideo", typeof(GameObject)));
			}
			
			Destroy(GameObject.Find("LevelObjects"));
			Destroy(GameObject.Find("LevelObjects(Clone)"));
			Destroy(GameObject.Find("LevelObjects2(Clone)"));
			Destroy(GameObject.Find("LevelObjects3(Clone)"));
			Destroy(GameObject.Find("Bullethole(Clone)"));
			Destroy(GameObject.Find("TimerBarParts"));
			Destroy(GameObject.Find("Texta"));
			Destroy(GameObject.Find("Textb"));
			Destroy(GameObject.Find("D(Clone)"));
			Destroy(GameObject.Find("O(Clone)"));
			Destroy(GameObject.Find("G(Clone)"));
			Destroy(GameObject.Find("S(Clone)"));
			
			Globals.previouslevelnumber = Application.loadedLevel;
			resultdetected = 1;
		}
	}
	
	/// <summary>
	/// Awake runs before any Start, so the 2.5 s countdown begins as soon as the component loads.
	/// </summary>
	public virtual void Awake () {
		StartCoroutine(texttime());
	}
	
	public virtual IEnumerator  texttime () {
		yield return new WaitForSeconds (2.5f);
		// Result handling also destroys these two objects; whichever comes first removes them.
		Destroy(GameObject.Find("Texta"));
		Destroy(GameObject.Find("Textb"));
	}

}

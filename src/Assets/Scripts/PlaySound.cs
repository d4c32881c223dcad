/*
 * Plays this object's AudioSource at start only when MusicGlobal.soundfxon is 1.
 */
using UnityEngine;

[System.Serializable]
public class PlaySound : MonoBehaviour {
	
	public PlaySound () {
	}
	
	public virtual void Start () {
		if (MusicGlobal.soundfxon == 1) {
			GetComponent<AudioSource>().Play();
		}
	}

}

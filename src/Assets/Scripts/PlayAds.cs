/*
 * Keeps this object alive across scene loads and spawns the fullad prefab from Resources 24 s
 * after start, then every 50 s.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class PlayAds : MonoBehaviour {
	
	public PlayAds () {
    }

	public virtual void Start () {
		DontDestroyOnLoad(transform.gameObject);
		InvokeRepeating("ShowFullAd", 24, 50);
	}
	
	public virtual void  ShowFullAd () {
		Instantiate(Resources.Load("Sprites/fullad", typeof(GameObject)));
    }
}

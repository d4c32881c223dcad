/*
 * Spawns the fullad prefab 30 s after start and then every 180 s; unlike PlayAds, it is not kept
 * across scene loads.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class adtime : MonoBehaviour {

	public adtime () {
    }

	public virtual void Start () {
		InvokeRepeating("ShowFullAd", 30, 180);
	}
	
	public virtual void  ShowFullAd () {
		Instantiate(Resources.Load("Sprites/fullad", typeof(GameObject)));
    }
}

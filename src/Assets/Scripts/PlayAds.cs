using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class PlayAds : MonoBehaviour {
	
	public PlayAds () {
    }

	public virtual void Start () {
		DontDestroyOnLoad(transform.gameObject);
		InvokeRepeating("YourFunctionName", 24, 50);
	}
	
	public virtual void  YourFunctionName () {
		Instantiate(Resources.Load("Sprites/fullad", typeof(GameObject)));
    }
}

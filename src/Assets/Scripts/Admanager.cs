/*
 * Bumps a shared ad counter each time this component starts, and when Update sees it at 2 it asks
 * AdmobAd to load an interstitial and resets the counter to 0.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[System.Serializable]
public class Admanager : MonoBehaviour {
    public int showme;

    public Admanager () {
    }
	
	public virtual void Start () {
		if (Globals.adcounter <= 2)
        {
            Globals.adcounter++;
            
        }
	}
	
	public virtual void Update () {
        showme = Globals.adcounter;    
        if (Globals.adcounter == 2)
        {
            AdmobAd.Instance().LoadInterstitialAd();
            Globals.adcounter = 0;
        }                
	}
}

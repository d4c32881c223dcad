// Stand-in for the AdMob plug-in (AdmobAd): an ad service, not rebuilt. It shows no ad;
// it prints what was asked and keeps the count and the flag for a test to read.
using UnityEngine;

public class AdmobAd {
	private static AdmobAd instance;
	public int interstitialsLoaded;
	public bool disabled;

	public static AdmobAd Instance() {
		if (instance == null) {
			instance = new AdmobAd();
		}
		return instance;
	}

	public void LoadInterstitialAd() {
		if (!disabled) {
			interstitialsLoaded++;
			Host.Print("AdMob interstitial");
		}
	}

	public void DisableAd() {
		if (!disabled) {
			Host.Print("AdMob ads disabled");
		}
		disabled = true;
	}
}

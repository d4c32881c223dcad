/*
 * Picks which advert layout this scene may show and publishes that choice through static flags the
 * image loaders read. On start it hides both ad objects and clears the download flags. After 0.3
 * s, Update enables the chosen ad once its image and link have loaded and it has not been closed.
 * AdClosed is not cleared in Start, unlike the download flags.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class LoadAdverts : MonoBehaviour {
	
	/// <summary>
	/// Exactly one of IsLandscape and IsPortrait must be true for Update to show anything; if both
	/// are true or both false, neither branch matches.
	/// </summary>
	public bool IsLandscape = true;
	
	[System.NonSerialized]
	static public bool Landscape;
	
	public bool IsPortrait;
	
	[System.NonSerialized]
	static public bool Portrait;
	
	private GameObject LandscapeAd;
	
	private GameObject LandscapeClose;
	
	private GameObject PortraitAd;
	
	private GameObject PortraitClose;
	
	private int open;
	
	public virtual void Start () {
		if (IsLandscape) {
			Landscape = true;
		}
		
		if (IsLandscape == false) {
			Landscape = false;
		}
		
		if (IsPortrait) {
			Portrait = true;
		}
		
		if (IsPortrait == false) {
			Portrait = false;
		}
		
		// GameObject.Find sees only active objects, so these four must be active when the scene
		// loads; the two ads are hidden right after.
		LandscapeClose = GameObject.Find("CloseAdLandscape");
		PortraitClose = GameObject.Find("CloseAdPortrait");
		LandscapeAd = GameObject.Find("LandscapeAd");
		PortraitAd = GameObject.Find("PortraitAd");
		
		LandscapeAd.SetActive(false);
		PortraitAd.SetActive(false);
		
		// Cleared so that success left over from a previous scene cannot show an ad before this
		// scene's downloads finish; the loaders wait 0.3 s so this runs first.
		LinkGlobal.GotPortrait = false;
		LinkGlobal.GotLandScape = false;
		LinkGlobal.GotURL = false;
		
		StartCoroutine(GetReady());	
	}
	
	public virtual IEnumerator  GetReady () {
		yield return new WaitForSeconds (0.3f);
		// Update shows nothing until this flag is 1.
		open = 1;
	}
	
	public virtual void Update () {
		// Checked every frame, so the ad is switched on again each frame until AdClosed becomes
		// true.
		if (open == 1 && IsLandscape && IsPortrait == false && LinkGlobal.GotLandScape && LinkGlobal.GotURL && LinkGlobal.AdClosed == false) {
			LandscapeAd.SetActive(true);
			LandscapeAd.GetComponent<RawImage>().enabled = true;
			LandscapeClose.GetComponent<Image>().enabled = true;
		} 
		
		// The portrait branch also waits on GotLandScape, which ChangePNGPortrait sets after its
		// download.
		if (open == 1 && IsLandscape == false && IsPortrait && LinkGlobal.GotLandScape && LinkGlobal.GotURL && LinkGlobal.AdClosed == false) {
			PortraitAd.SetActive(true);
			PortraitClose.GetComponent<Image>().enabled = true;
			PortraitAd.GetComponent<RawImage>().enabled = true;
		}
	}
	
	public virtual void CloseLandscapeAd () {
		// Setting AdClosed before hiding the ad stops Update from reactivating it on the next
		// frame.
		LinkGlobal.AdClosed = true;
		LandscapeAd.SetActive(false);
	}
	
	public virtual void ClosePortraiteAd () {
		LinkGlobal.AdClosed = true;
		PortraitAd.SetActive(false);
	}
	
}

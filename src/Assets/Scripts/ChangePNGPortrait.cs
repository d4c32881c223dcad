/*
 * Waits 0.3 s, then downloads the portrait advert image if LoadAdverts.Portrait is set. Success is
 * written to LinkGlobal.GotLandScape, the flag that LoadAdverts also checks before showing the
 * portrait ad.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

[System.Serializable]
public class ChangePNGPortrait : MonoBehaviour {
	
	private string url;
	
	public RawImage LandScapeButton;
	public Texture2D DownloadedP;
    
    public WWW link;
	
    public ChangePNGPortrait () {
		url = "http://ads.example/Adverts/PortraitAd.png";
    }
	
	public virtual void Start () {
		StartCoroutine (GetReady ());
	}
    
	public virtual IEnumerator  GetReady () {
		// The delay lets LoadAdverts.Start set Portrait and reset the download flags before they
		// are read here.
		yield return new WaitForSeconds (0.3f);
		
		if (LoadAdverts.Portrait) {
			WWW www = new WWW (url);
			yield return www;
			link = www;
			www.LoadImageIntoTexture (DownloadedP);
			LinkGlobal.GotLandScape = www.error == null;
		}
	}
	
	public virtual void Update () {
		// Runs every frame, so the texture is assigned again as long as both flags stay true.
		if (LinkGlobal.GotLandScape && LoadAdverts.Portrait) {
			LandScapeButton.texture = DownloadedP;
		}
	}
	
}

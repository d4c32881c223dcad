/*
 * Waits 0.3 s, then downloads the landscape advert image if LoadAdverts.Landscape is set and
 * records success in LinkGlobal.GotLandScape. Update then puts the texture on the button every
 * frame while both flags hold.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

[System.Serializable]
public class ChangePNGLandscape : MonoBehaviour {
	
	private string url;
	
	public RawImage LandScapeButton;
	public Texture2D Downloaded;
    
    public WWW link;
	
    public ChangePNGLandscape () {
		url = "http://ads.example/Adverts/LandscapeAd.png";
    }
	
	public virtual void Start () {
		StartCoroutine (GetReady ());
	}
    
	public virtual IEnumerator  GetReady () {
		// The wait gives LoadAdverts.Start, which sets Landscape and clears GotLandScape, time to
		// run before this coroutine reads those flags.
		yield return new WaitForSeconds (0.3f);
		
		if (LoadAdverts.Landscape) {
			WWW www = new WWW (url);
			yield return www;
			link = www;
			www.LoadImageIntoTexture (Downloaded);
			// True only when the request ended with no error string; Downloaded must be assigned
			// in the Inspector to receive the pixels.
			LinkGlobal.GotLandScape = www.error == null;
		}
	}
	
	public virtual void Update () {
		if (LinkGlobal.GotLandScape && LoadAdverts.Landscape) {
			LandScapeButton.texture = Downloaded;
		}
	}
	
}

/*
 * After 0.3 s, fetches a text file holding a link. A click opens that link only when both the link
 * fetch and the landscape image download succeeded and the trimmed text is an absolute http, https
 * or market URI.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

[System.Serializable]
public class GooglePlayLink : MonoBehaviour {
	
	private string url;

	private WWW link;
	
	public GooglePlayLink () {
		url = "http://ads.example/Adverts/URL.txt";
	}
	
	public virtual void Start () {
		StartCoroutine(GetReady());
	}
    
	public virtual IEnumerator  GetReady () {
		yield return new WaitForSeconds (0.3f);
		WWW  linker = new WWW(url);
		
		yield return linker;
		// Set only when the request ended with no error, and the response is kept in link for
		// OnMouseDown.
		LinkGlobal.GotURL = linker.error == null;
		link = linker;
		
		Debug.Log (linker.text);
	}
	
	public virtual void OnMouseDown () {
		// Requiring GotLandScape makes the click work only after an advert image has loaded; both
		// image loaders write this flag.
		if (LinkGlobal.GotURL && LinkGlobal.GotLandScape) {
			string target = link.text == null ? string.Empty : link.text.Trim();
			if (IsStoreOrWebLink(target)) {
				Application.OpenURL(target);
			}
		} 
	}
	
	/// <summary>
	/// TryCreate with UriKind.Absolute rejects relative or empty text such as a bare word, so
	/// nothing is opened for it; any other scheme is also refused.
	/// </summary>
	private static bool IsStoreOrWebLink (string text) {
		Uri uri;
		if (!Uri.TryCreate(text, UriKind.Absolute, out uri)) {
			return false;
		}
		return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == "market";
	}
	
}

/*
 * Holds static advert flags shared by the image loaders, the link button and LoadAdverts; statics
 * keep their values across scene loads.
 */
using UnityEngine;

[System.Serializable]
public class LinkGlobal : MonoBehaviour {

	[System.NonSerialized]
	static public bool GotPortrait;
	
	[System.NonSerialized]
	static public bool GotLandScape;

	[System.NonSerialized]
	static public bool GotURL;
	
	[System.NonSerialized]
	static public bool AdClosed;
	
}

/*
 * Draws a full-screen texture on every GUI pass with an alpha that falls from 1 toward 0, fading
 * the scene in. The component destroys itself once Globals.logodone is 1.
 */
using UnityEngine;

[System.Serializable]
public class FadeCam : MonoBehaviour {
	
	public Texture2D fadeTexture;
	
	public float fadeSpeed;
	
	public int drawDepth;
	
	private float alpha;
	
	private int fadeDir;
	
	public FadeCam () {
		fadeSpeed = 0.2f;
		drawDepth = -1000;
		alpha = 1;
		fadeDir = - 1;
	}
	
	public virtual void OnGUI () {
		// With fadeSpeed 0.2 and fadeDir -1, alpha drops 0.2 per second and is clamped to 0..1, so
		// the fade from 1 to 0 takes about 5 s.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		
		Color colpa;
		colpa = GUI.color;
		colpa.a = alpha;
		GUI.color = colpa;
		// A depth of -1000 draws this texture in front of GUI from scripts that use a higher
		// depth.
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
	}
	
	public virtual void Update () {
		if (Globals.logodone == 1){
			Destroy(this.gameObject);	
		}
	}
	
}

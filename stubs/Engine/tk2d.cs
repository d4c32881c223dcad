// Stand-in for 2D Toolkit's text mesh and sprite animator (tk2d): the renderer is not rebuilt.
// They keep what was asked, the text and the clip, so that the player can print it and a test can read it.
using System.Collections.Generic;
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour {
	public string text = "";

	public void Commit() {
	}
}

public class tk2dSpriteAnimator : MonoBehaviour {
	public List<string> clips = new List<string>();
	public string CurrentClip;

	public void Play(string name) {
		CurrentClip = name;
	}

	public int GetClipIdByName(string name) {
		return clips.IndexOf(name);
	}
}

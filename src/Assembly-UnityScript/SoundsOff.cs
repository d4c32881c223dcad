/*
 * Clicking turns sound effects on by setting MusicGlobal.soundfxon to 1, then replaces this button
 * with a SoundOn prefab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class SoundsOff : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		MusicGlobal.soundfxon = 1;
		Instantiate(Resources.Load("Sprites/Buttons/SoundOn", typeof(GameObject)));
		Destroy(this.gameObject);
	}
}

/*
 * Clicking turns sound effects off by setting MusicGlobal.soundfxon to 0, then replaces this
 * button with a SoundOff prefab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class SoundsON : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		MusicGlobal.soundfxon = 0;
		Instantiate(Resources.Load("Sprites/Buttons/SoundOff", typeof(GameObject)));
		Destroy(this.gameObject);
	}
}

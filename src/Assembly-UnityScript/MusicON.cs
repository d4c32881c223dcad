/*
 * Clicking turns music off by setting MusicGlobal.musicon to 0, then replaces this button with a
 * spawned MusicOff prefab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class MusicON : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		MusicGlobal.musicon = 0;
		Instantiate(Resources.Load("Sprites/Buttons/MusicOff", typeof(GameObject)));
		Destroy(this.gameObject);
	}
}

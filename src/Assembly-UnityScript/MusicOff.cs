/*
 * Clicking turns music on by setting MusicGlobal.musicon to 1, then replaces this button with a
 * spawned MusicOn prefab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class MusicOff : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		MusicGlobal.musicon = 1;
		Instantiate(Resources.Load("Sprites/Buttons/MusicOn", typeof(GameObject)));
		Destroy(this.gameObject);
	}
}

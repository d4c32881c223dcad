/*
 * On Awake, spawns one music button and one sound button whose prefabs match the current
 * MusicGlobal flags. A flag with a value other than 0 or 1 spawns no button for that setting.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class SpawnButtons : MonoBehaviour
{
	public virtual void Awake()
	{
		if (MusicGlobal.musicon == 1)
		{
			Instantiate(Resources.Load("Sprites/Buttons/MusicOn", typeof(GameObject)));
		}
		if (MusicGlobal.musicon == 0)
		{
			Instantiate(Resources.Load("Sprites/Buttons/MusicOff", typeof(GameObject)));
		}
		if (MusicGlobal.soundfxon == 1)
		{
			Instantiate(Resources.Load("Sprites/Buttons/SoundOn", typeof(GameObject)));
		}
		if (MusicGlobal.soundfxon == 0)
		{
			Instantiate(Resources.Load("Sprites/Buttons/SoundOff", typeof(GameObject)));
		}
	}
}

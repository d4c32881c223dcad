using Boo.Lang.Runtime;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;
using Object = UnityEngine.Object;

[System.Serializable]
public class SoundsON : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		MusicGlobal.soundfxon = 0;
		GameObject gameObject = (GameObject)Instantiate(Resources.Load("Sprites/Buttons/SoundOff", typeof(GameObject)));
		Destroy(this.gameObject);
	}
}

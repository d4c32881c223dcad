/*
 * Destroys this object on the first frame that Globals.logodone equals 1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class Fader : MonoBehaviour
{
	public virtual void Update()
	{
		if (Globals.logodone == 1)
		{
			Destroy(gameObject);
		}
	}
}

/*
 * Slides left at 1.6 times Globals.speed units per second, and marks the level failed by setting
 * levelpassed to 2 on touching a TimeOut-tagged collider.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class MoveTime : MonoBehaviour
{
	public virtual void Update()
	{
		transform.Translate(Vector3.left * Time.deltaTime * Globals.speed * 1.6f);
	}

	public virtual void OnTriggerEnter(Collider thing)
	{
		if (thing.tag == "TimeOut")
		{
			Globals.levelpassed = 2;
		}
	}
}

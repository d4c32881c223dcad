/*
 * At Start, spawns the menu: a movie clip, a plane, and the practice, settings and start buttons.
 * Globals.logodone chooses between spawns and spawnsdone, and both create the same five prefabs in
 * the same order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class spawnstarters : MonoBehaviour
{
	public virtual void Start()
	{
		// A logodone value other than 0 or 1 runs neither branch, so nothing is spawned.
		if (Globals.logodone == 0)
		{
			spawns();
		}
		if (Globals.logodone == 1)
		{
			spawnsdone();
		}
	}

	public virtual void spawns()
	{
		Instantiate(Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/StartButton", typeof(GameObject)));
	}

	public virtual void spawnsdone()
	{
		Instantiate(Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		Instantiate(Resources.Load("Sprites/StartButton", typeof(GameObject)));
	}
}

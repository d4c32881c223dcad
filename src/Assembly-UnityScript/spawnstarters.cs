using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class spawnstarters : MonoBehaviour
{
	public virtual void Start()
	{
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
		GameObject gameObject = (GameObject)Instantiate(Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		GameObject gameObject2 = (GameObject)Instantiate(Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		GameObject gameObject3 = (GameObject)Instantiate(Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		GameObject gameObject4 = (GameObject)Instantiate(Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		GameObject gameObject5 = (GameObject)Instantiate(Resources.Load("Sprites/StartButton", typeof(GameObject)));
	}

	public virtual void spawnsdone()
	{
		GameObject gameObject = (GameObject)Instantiate(Resources.Load("Sprites/MenuMovieClip", typeof(GameObject)));
		GameObject gameObject2 = (GameObject)Instantiate(Resources.Load("Sprites/Plane 1", typeof(GameObject)));
		GameObject gameObject3 = (GameObject)Instantiate(Resources.Load("Sprites/PracticeButton", typeof(GameObject)));
		GameObject gameObject4 = (GameObject)Instantiate(Resources.Load("Sprites/SettingsButton", typeof(GameObject)));
		GameObject gameObject5 = (GameObject)Instantiate(Resources.Load("Sprites/StartButton", typeof(GameObject)));
	}
}

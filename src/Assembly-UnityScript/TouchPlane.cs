using Boo.Lang.Runtime;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;
using Object = UnityEngine.Object;

[System.Serializable]
public class TouchPlane : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject gameObject = (GameObject)Instantiate(Resources.Load("Sprites/PlaneCrash", typeof(GameObject)), GameObject.Find("Plane").transform.position, Quaternion.identity);
		Destroy(this.gameObject);
	}
}

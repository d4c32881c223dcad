/*
 * Clicking spawns the PlaneCrash prefab at the position of the object named Plane, then destroys
 * the clicked object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class TouchPlane : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Instantiate(Resources.Load("Sprites/PlaneCrash", typeof(GameObject)), GameObject.Find("Plane").transform.position, Quaternion.identity);
		Destroy(this.gameObject);
	}
}

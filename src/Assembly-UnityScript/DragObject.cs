/*
 * Lets the player drag this object with the mouse: the press records its screen depth and its
 * offset from the pointer, and each drag frame reapplies that offset at that depth. The cursor is
 * hidden until release.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class DragObject : MonoBehaviour
{
	private Vector3 screenPoint;

	private Vector3 offset;

	private Vector3 curScreenPoint;

	private Vector3 curPosition;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		// Keeping this offset stops the object from snapping its center onto the pointer.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		Cursor.visible = false;
	}

	public virtual void OnMouseDrag()
	{
		curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		transform.position = curPosition;
	}

	public virtual void OnMouseUp()
	{
		Cursor.visible = true;
	}
}

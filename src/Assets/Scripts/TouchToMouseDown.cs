/*
 * Turns each new touch into a ray from this object's Camera and sends OnMouseDown to the first
 * collider it hits.
 */
using UnityEngine;

[System.Serializable]
public class TouchToMouseDown : MonoBehaviour {
	
	public TouchToMouseDown () {
		
	}
	
	public virtual void Update () {
		RaycastHit hit = new RaycastHit();
		for (int i = 0;i < Input.touchCount; i++) {
			// Only the Began phase counts, so a held touch fires once rather than every frame.
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
				Ray ray = GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(i).position);
				if (Physics.Raycast(ray, out hit)) {
					hit.transform.gameObject.SendMessage("OnMouseDown");
				}
			}
		}
	}
	
}

/*
 * Destroys its own GameObject 10 seconds after Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KillAd : MonoBehaviour {
	
	public KillAd () {
    }
	
	public virtual void Start () {
		StartCoroutine(killad());
	}
	
	public virtual IEnumerator  killad () {
		yield return new WaitForSeconds(10);
		Destroy(this.gameObject);
	}
}

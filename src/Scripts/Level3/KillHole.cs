/*
 * Removes its own object about one second after it begins updating.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KillHole : MonoBehaviour
{
    public virtual void Update()
    {
        // A new timer starts each frame. The first one to finish destroys the object, and that
        // stops the rest.
        StartCoroutine_Auto(killhole());
    }

    public virtual System.Collections.IEnumerator killhole()
    {
        yield return new WaitForSeconds(1);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}

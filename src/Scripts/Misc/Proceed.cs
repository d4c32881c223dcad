/*
 * Waits Globals.videolength seconds after waking, then loads scene 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Proceed : MonoBehaviour
{
    public virtual void Awake()
    {
        StartCoroutine_Auto(kill());
    }

    public virtual System.Collections.IEnumerator kill()
    {
        yield return new WaitForSeconds(Globals.videolength);
        Application.LoadLevel(1);
    }

    public virtual void Main()
    {
    }
}

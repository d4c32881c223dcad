/*
 * Plays this object's AudioSource 1.3 seconds after the object wakes, if sound effects are on at
 * that point.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PlayRicochet : MonoBehaviour
{
    public virtual void Awake()
    {
        StartCoroutine_Auto(Noise());
    }

    public virtual System.Collections.IEnumerator Noise()
    {
        yield return new WaitForSeconds(1.3f);
        
        // The setting is read after the delay, so a change made during the wait still takes
        // effect.
        if (MusicGlobal.soundfxon == 1)
        {
            ((AudioSource) GetComponent(typeof(AudioSource))).Play();
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * Keeps a single background-music object alive across scenes, and starts or stops its AudioSource
 * as the music setting changes.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayMusic : MonoBehaviour
{
    public int runonce;

    public int checktune;

    public PlayMusic()
    {
    }

    public virtual void Awake()
    {
        // The first music object to wake while music is on is kept across loads and raises the
        // shared flag. Setting checktune then stops this same object from failing the next check
        // and destroying itself.
        if ((MusicGlobal.musicon == 1) && (MusicGlobal.MemoryMusicPlaying == 0) && (checktune == 0))
        {
            DontDestroyOnLoad(transform.gameObject);
            MusicGlobal.MemoryMusicPlaying = 1;
            checktune = 1;
        }

        // A later copy, loaded with another scene, finds the flag already set and destroys itself.
        // If music is off at wake time, neither branch runs.
        if ((MusicGlobal.musicon == 1) && (MusicGlobal.MemoryMusicPlaying == 1) && (checktune == 0))
        {
            checktune = 1;
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    public virtual void Update()
    {
        // runonce records whether Play has been issued, so Play and Stop each run once for every
        // change of musicon.
        if ((MusicGlobal.musicon == 1) && (runonce == 0))
        {
            (GetComponent(typeof(AudioSource))as AudioSource).Play();
            runonce = 1;
        }

        if ((MusicGlobal.musicon == 0) && (runonce == 1))
        {
            (GetComponent(typeof(AudioSource))as AudioSource).Stop();
            runonce = 0;
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * Holds shared audio state as static ints that persist across scenes, where 1 means on.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicGlobal : MonoBehaviour
{
    [NonSerialized]
    public static int musicon = 1;

    [NonSerialized]
    public static int soundfxon = 1;

    /// <summary>
    /// PlayMusic sets this to 1 once a music object has been kept across scene loads.
    /// </summary>
    [NonSerialized]
    public static int MemoryMusicPlaying;

    [NonSerialized]
    public static int IamAlive;

    public virtual void Main()
    {
    }
}

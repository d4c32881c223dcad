/*
 * On waking, resets run-wide state for a new game: score 0, three lives, progress 0, speed 100 and
 * practice mode off.
 */
using System;
using UnityEngine;

[Serializable]
public class MainStart : MonoBehaviour
{
    public virtual void Awake()
    {
        Globals.levelpassed = 0;
        Globals.totalscore = 0;
        Globals.lives = 3;
        Globals.progresscounter = 0;
        Globals.speed = 100;
        Globals.practicemode = 0;
        Globals.practicelevel = 0;
    }

    public virtual void Main()
    {
    }
}

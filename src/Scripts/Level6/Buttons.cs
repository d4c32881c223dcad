/*
 * Final step of the four-tap code. At keycode 3 (after G) it shows S and sets keycode to 4, and
 * Update then passes the level after a short delay.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Buttons : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (Globals.keycode == 3)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level6/S", typeof(GameObject)));
            Globals.keycode = 4;
        }
    }

    public virtual void Update()
    {
        if (Globals.keycode == 4)
        {
            // Runs every frame while keycode stays at 4, so several timers may overlap. Each timer
            // only sets levelpassed to 1 again.
            StartCoroutine_Auto(finishlevel());
        }
    }

    public virtual System.Collections.IEnumerator finishlevel()
    {
        yield return new WaitForSeconds(0.1f);
        Globals.levelpassed = 1;
    }

    public virtual void Main()
    {
    }
}

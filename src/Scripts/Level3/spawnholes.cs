/*
 * While scene 6 is running and the level is still unresolved, each left click spawns a bullet-hole
 * prefab at the clicked point.
 */
using System;
using UnityEngine;

[Serializable]
public class spawnholes : MonoBehaviour
{
    public virtual void Update()
    {
        if (Application.loadedLevel == 6)
        {
            if (Globals.levelpassed == 0)
            {
                if (Input.GetMouseButtonDown(0))
                {
                    // A z of 10 sets how far from the camera the screen point is placed in world
                    // space.
                    Vector3 pos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10f);
                    // Needs a Camera component on this same object.
                    Vector3 CursorPos = (GetComponent(typeof(Camera)) as Camera).ScreenToWorldPoint(pos);
                    Instantiate(Resources.Load("Sprites/Level3/Bullethole", typeof(GameObject)), CursorPos, Quaternion.identity);
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}

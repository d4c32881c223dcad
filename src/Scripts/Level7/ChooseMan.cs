/*
 * On start, picks one of two level layouts at random and instantiates the matching prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class ChooseMan : MonoBehaviour
{
    public float order;
    public virtual void Start()
    {
        // Integer Range leaves out the maximum, so order is 1 or 2 with equal chance.
        order = UnityEngine.Random.Range(1, 3);
        
        if (order == 1)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level7/LevelObjects2", typeof(GameObject)));
        }

        if (order == 2)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level7/LevelObjects3", typeof(GameObject)));
        }
    }

    public virtual void Main()
    {
    }
}

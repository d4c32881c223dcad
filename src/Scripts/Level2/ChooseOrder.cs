/*
 * On start, picks one of three level layouts at random and instantiates the matching prefab from
 * Resources.
 */
using System;
using UnityEngine;

[Serializable]
public class ChooseOrder : MonoBehaviour
{
    public float order;
    public virtual void Start()
    {
        // The integer overload of Range leaves out its maximum, so order is 1, 2 or 3, and each
        // value loads one layout.
        order = UnityEngine.Random.Range(1, 4);
        
        if (order == 1)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level2/LevelObjects", typeof(GameObject)));
        }

        if (order == 2)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level2/LevelObjects2", typeof(GameObject)));
        }

        if (order == 3)
        {
            UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("Sprites/Level2/LevelObjects3", typeof(GameObject)));
        }
    }

    public virtual void Main()
    {
    }
}

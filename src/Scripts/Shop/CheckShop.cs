/*
 * Every frame, once removeads is 1, tells the ad plugin's singleton to disable ads. The call
 * repeats on each frame after that.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckShop : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Globals.removeads == 1)
        {
            AdmobAd.Instance().DisableAd();
        }
    }

    public virtual void Main()
    {
    }
}

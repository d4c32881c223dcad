using Boo.Lang.Runtime;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;
using Object = UnityEngine.Object;

[System.Serializable]
public class StartAds : MonoBehaviour
{
}

/*
 * Declares an empty component with no fields or callbacks of its own.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[System.Serializable]
public class StartAds : MonoBehaviour
{
}

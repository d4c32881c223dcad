/*
 * Holds game-wide counters and flags as static ints that any script can read and write. Because
 * they belong to the class and not to an object, their values survive scene loads and need no
 * Globals instance in the scene.
 */
using UnityEngine;

[System.Serializable]
public class Globals : MonoBehaviour {

	[System.NonSerialized]
	public static int logodone;

	[System.NonSerialized]
	public static int speed;

	[System.NonSerialized]
	public static int levelpassed;

	[System.NonSerialized]
	public static int progresscounter;

	[System.NonSerialized]
	public static int totalscore;

	[System.NonSerialized]
	public static int lives;

	[System.NonSerialized]
	public static int practicemode;

	[System.NonSerialized]
	public static int practicelevel;

	[System.NonSerialized]
	public static int previouslevelnumber;

	/// <summary>
	/// videospeed (1) and videolength (5) are the only fields given starting values; every other
	/// field starts at 0 until a script sets it.
	/// </summary>
	[System.NonSerialized]
	public static int videospeed = 1;

	[System.NonSerialized]
	public static int videolength = 5;

	[System.NonSerialized]
	public static int adcounter;

	[System.NonSerialized]
	public static int targethit;

	[System.NonSerialized]
	public static int movecarleft;

	[System.NonSerialized]
	public static int movecarright;

	[System.NonSerialized]
	public static int movecarup;

	[System.NonSerialized]
	public static int Jumping;

	[System.NonSerialized]
	public static int keycode;

	[System.NonSerialized]
	public static int bestscore;

	[System.NonSerialized]
	public static int removeads;

}

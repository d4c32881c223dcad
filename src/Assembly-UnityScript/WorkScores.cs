/*
 * Runs the results screen shown between levels. Awake counts the visit, shows the rank for
 * Globals.totalscore, sets the level score from Globals.levelpassed and swaps lost life badges for
 * shot ones. Update then moves points one per frame into or out of the total. When levelscore
 * reaches zero it starts speed, which may raise the game speed and then hands off to Movenext to
 * load the next level. With no lives left, backtomenu loads scene 2 instead.
 */
using System.Collections;
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class WorkScores : MonoBehaviour
{
	public tk2dSpriteAnimator RanksAnimSet;

	public tk2dTextMesh levelscoregui;

	public tk2dTextMesh totalscoregui;

	public tk2dTextMesh bonusscoregui;

	public tk2dTextMesh leveltextPgui;

	public tk2dTextMesh leveltextFgui;

	public tk2dTextMesh RankTextgui;

	public int levelscore;

	public int bonus;

	public int randomlevel;

	/// <summary>
	/// Set to 1 when no lives remain, which stops speed from changing the game speed.
	/// </summary>
	public int notfaster;

	/// <summary>
	/// Stops the passed or failed banner from being spawned more than once.
	/// </summary>
	public int once;

	/// <summary>
	/// Stops the Faster banner from being spawned more than once, since speed can be started many
	/// times.
	/// </summary>
	public int fastonce;

	public virtual void Awake()
	{
		// At 120 frames per second, a tally of 194 points in Update lasts about 1.6 seconds.
		// Movenext lowers the rate to 15.
		Application.targetFrameRate = 120;
		// Counts results screens; speed checks this count against fixed values.
		Globals.progresscounter += 1;
		// Each rank tier sets the title text, plays the animation clip named by its index and
		// commits the text. Update repeats these checks so the rank follows the tally.
		if (Globals.totalscore < 500)
		{
			RankTextgui.text = "Robin";
			RanksAnimSet.Play("0");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 500 && Globals.totalscore < 1000)
		{
			RankTextgui.text = "Batman";
			RanksAnimSet.Play("1");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 1000 && Globals.totalscore < 1800)
		{
			RankTextgui.text = "Danger Mouse";
			RanksAnimSet.Play("2");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 1800 && Globals.totalscore < 2300)
		{
			RankTextgui.text = "Bat Fink";
			RanksAnimSet.Play("3");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 2300 && Globals.totalscore < 3000)
		{
			RankTextgui.text = "Iron Man";
			RanksAnimSet.Play("4");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 3000 && Globals.totalscore < 3800)
		{
			RankTextgui.text = "Spiderman";
			RanksAnimSet.Play("5");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 3800 && Globals.totalscore < 4500)
		{
			RankTextgui.text = "Superman";
			RanksAnimSet.Play("6");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 4500)
		{
			RankTextgui.text = "The American Hero";
			RanksAnimSet.Play("7");
			RankTextgui.Commit();
		}
		if (Globals.levelpassed == 1)
		{
			// Integer Random.Range excludes its upper bound, so levelscore falls between 85 and
			// 194 and bonus between 25 and 79.
			levelscore = UnityEngine.Random.Range(85, 195);
			bonus = UnityEngine.Random.Range(25, 80);
		}
		if (Globals.levelpassed == 2)
		{
			// Update counts this back up to zero, taking one total point per frame.
			levelscore = -100;
		}
		// Each lost life replaces one badge with its shot version: at 2 lives only Badge3, at 1
		// Badge3 and Badge2, at 0 all three.
		if (Globals.lives == 2)
		{
			Destroy(GameObject.Find("Badge3"));
			Instantiate(Resources.Load("Sprites/Scores/Badge3Shot", typeof(GameObject)));
		}
		if (Globals.lives == 1)
		{
			Destroy(GameObject.Find("Badge3"));
			Destroy(GameObject.Find("Badge2"));
			Instantiate(Resources.Load("Sprites/Scores/Badge3Shot", typeof(GameObject)));
			Instantiate(Resources.Load("Sprites/Scores/Badge2Shot", typeof(GameObject)));
		}
		if (Globals.lives == 0)
		{
			notfaster = 1;
			Destroy(GameObject.Find("Badge3"));
			Destroy(GameObject.Find("Badge2"));
			Destroy(GameObject.Find("Badge1"));
			Instantiate(Resources.Load("Sprites/Scores/Badge3Shot", typeof(GameObject)));
			Instantiate(Resources.Load("Sprites/Scores/Badge2Shot", typeof(GameObject)));
			Instantiate(Resources.Load("Sprites/Scores/Badge1Shot", typeof(GameObject)));
			StartCoroutine_Auto(backtomenu());
		}
	}

	/// <summary>
	/// Waits 3.3 seconds, then loads the scene at build index 2.
	/// </summary>
	public virtual IEnumerator backtomenu()
	{
		yield return new WaitForSeconds(3.3f);
		Application.LoadLevel(2);
	}

	/// <summary>
	/// Drops the frame rate to 15 and loads a level after one second. Outside practice mode, it
	/// draws a level from 4 to 12; a draw equal to Globals.previouslevelnumber goes through
	/// newnumber, which draws again. In practice mode, it reloads Globals.practicelevel, or returns
	/// to the menu when no lives remain.
	/// </summary>
	public virtual IEnumerator Movenext()
	{
		Application.targetFrameRate = 15;
		if (Globals.practicemode == 0 && Globals.lives != 0)
		{
			randomlevel = UnityEngine.Random.Range(4, 13);
			if (randomlevel != Globals.previouslevelnumber)
			{
				yield return new WaitForSeconds(1f);
				Application.LoadLevel(randomlevel);
			}
			if (randomlevel == Globals.previouslevelnumber)
			{
				newnumber();
			}
		}
		if (Globals.practicemode == 1)
		{
			if (Globals.lives != 0)
			{
				yield return new WaitForSeconds(1f);
				Application.LoadLevel(Globals.practicelevel);
			}
			if (Globals.lives == 0)
			{
				StartCoroutine_Auto(backtomenu());
			}
		}
	}

	/// <summary>
	/// Starts a fresh Movenext; the calling Movenext then ends without loading a level.
	/// </summary>
	public virtual void newnumber()
	{
		StartCoroutine_Auto(Movenext());
	}

	public virtual void Update()
	{
		if (Globals.totalscore < 500)
		{
			RankTextgui.text = "Robin";
			RanksAnimSet.Play("0");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 500 && Globals.totalscore < 1000)
		{
			RankTextgui.text = "Batman";
			RanksAnimSet.Play("1");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 1000 && Globals.totalscore < 1800)
		{
			RankTextgui.text = "Danger Mouse";
			RanksAnimSet.Play("2");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 1800 && Globals.totalscore < 2300)
		{
			RankTextgui.text = "Bat Fink";
			RanksAnimSet.Play("3");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 2300 && Globals.totalscore < 3000)
		{
			RankTextgui.text = "Iron Man";
			RanksAnimSet.Play("4");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 3000 && Globals.totalscore < 3800)
		{
			RankTextgui.text = "Spiderman";
			RanksAnimSet.Play("5");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 3800 && Globals.totalscore < 4500)
		{
			RankTextgui.text = "Superman";
			RanksAnimSet.Play("6");
			RankTextgui.Commit();
		}
		if (Globals.totalscore > 4500)
		{
			RankTextgui.text = "The American Hero";
			RanksAnimSet.Play("7");
			RankTextgui.Commit();
		}
		// levelscore is zero once the tally ends, and stays zero when levelpassed is neither 1 nor
		// 2. Each such frame starts another speed coroutine.
		if (levelscore == 0)
		{
			StartCoroutine_Auto(speed());
		}
		// Passed: with levelscore 100 and bonus 30, the first 30 frames add 2 points each and the
		// next 70 add 1, so the total rises by 130.
		if (Globals.levelpassed == 1 && levelscore != 0)
		{
			levelscore--;
			Globals.totalscore++;
			if (bonus != 0)
			{
				bonus--;
				Globals.totalscore++;
			}
			levelscoregui.text = levelscore.ToString();
			levelscoregui.Commit();
			bonusscoregui.text = bonus.ToString();
			bonusscoregui.Commit();
			leveltextPgui.text = "Level Passed ";
			leveltextPgui.Commit();
			if (once == 0)
			{
				Instantiate(Resources.Load("Sprites/Results/LevelPassed", typeof(GameObject)));
				once = 1;
			}
			totalscoregui.text = Globals.totalscore.ToString();
			totalscoregui.Commit();
		}
		// Failed: each frame raises levelscore by one and lowers the total by one, so a score of
		// -100 costs 100 points over 100 frames.
		if (Globals.levelpassed != 2 || levelscore == 0)
		{
			return;
		}
		levelscore++;
		Globals.totalscore--;
		levelscoregui.text = levelscore.ToString();
		levelscoregui.Commit();
		bonusscoregui.text = bonus.ToString();
		bonusscoregui.Commit();
		leveltextFgui.text = "Level Failed ";
		leveltextFgui.Commit();
		if (once == 0)
		{
			Instantiate(Resources.Load("Sprites/Results/LevelFailed", typeof(GameObject)));
			once = 1;
		}
		totalscoregui.text = Globals.totalscore.ToString();
		totalscoregui.Commit();
	}

	/// <summary>
	/// At visit counts 3, 6, 9, 12, 15, 19 and 22, and only while notfaster is 0, it sets
	/// Globals.speed (150 to 400), the video speed and the video length, and spawns one Faster
	/// banner. The int casts truncate, so 4.9 becomes 4 and 1.4 becomes 1. After half a second it
	/// starts Movenext.
	/// </summary>
	public virtual IEnumerator speed()
	{
		float speedoneguivideo = 1.1f;
		float speedtwoguivideo = 1.4f;
		float speedthreeguivideo = 4.9f;
		float speedfourguivideo = 1.7f;
		float speedfiveguivideo = 2f;
		float speedsixguivideo = 2.3f;
		float speedsevenguivideo = 4.6f;
		float speedeightguivideo = 2.6f;
		float speednineguivideo = 2.9f;
		float speedtenguivideo = 4.5f;
		if (Globals.progresscounter == 3 && notfaster == 0)
		{
			Globals.speed = 150;
			Globals.videospeed = (int)speedoneguivideo;
			Globals.videolength = 5;
			if (fastonce == 0)
			{
				Instantiate(Resources.Load("Sprites/Faster/Faster1", typeof(GameObject)));
				fastonce = 1;
			}
		}
		if (Globals.progresscounter == 6 && notfaster == 0)
		{
			Globals.speed = 200;
			Globals.videospeed = (int)speedtwoguivideo;
			Globals.videolength = (int)speedthreeguivideo;
			if (fastonce == 0)
			{
				Instantiate(Resources.Load("Sprites/Faster/Faster2", typeof(GameObject)));
				fastonce = 1;
			}
		}
		if (Globals.progresscounter == 9 && notfaster == 0)
		{
			Globals.speed = 250;
			Globals.videospeed = (int)speedfourguivideo;
			Globals.videolength = (int)speedthreeguivideo;
			if (fastonce == 0)
			{
				Instantiate(Resources.Load("Sprites/Faster/Faster3", typeof(GameObject)));
				fastonce = 1;
			}
		}
		if (Globals.progresscounter == 12 && notfaster == 0)
		{
			Globals.speed = 300;
			Globals.videospeed = (int)speedfiveguivideo;
			Globals.videolength = (int)speedthreeguivideo;
			if (fastonce == 0)
			{
				Instantiate(Resources.Load("Sprites/Faster/Faster4", typeof(GameObject)));
				fastonce = 1;
			}
		}
		if (Globals.progresscounter == 15 && notfaster == 0)
		{
			Globals.speed = 320;
			Globals.videospeed = (int)speedsixguivideo;
			Globals.videolength = (int)speedsevenguivideo;
			if (fastonce == 0)
			{
				Instantiate(Resources.Load("Sprites/Faster/Faster5", typeof(GameObject)));
				fastonce = 1;
			}
		}
		if (Globals.progresscounter == 19 && notfaster == 0)
		{
			Globals.speed = 350;
			Globals.videospeed = (int)speedeightguivideo;
			Globals.videolength = (int)speedsevenguivideo;
			if (fastonce == 0)
			{
				Instantiate(Resources.Load("Sprites/Faster/Faster6", typeof(GameObject)));
				fastonce = 1;
			}
		}
		if (Globals.progresscounter == 22 && notfaster == 0)
		{
			Globals.speed = 400;
			Globals.videospeed = (int)speednineguivideo;
			Globals.videolength = (int)speedtenguivideo;
			if (fastonce == 0)
			{
				Instantiate(Resources.Load("Sprites/Faster/Faster7", typeof(GameObject)));
				fastonce = 1;
			}
		}
		yield return new WaitForSeconds(0.5f);
		StartCoroutine_Auto(Movenext());
	}
}

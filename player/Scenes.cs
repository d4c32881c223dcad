// The scenes and prefabs of Dumb Patrol, standing in for the scene and prefab assets of the Unity editor:
// for each scene the objects that its scripts need, carrying the game's own scripts. Other art is a blank placeholder.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {
	private static int placed;

	/// <summary>
	/// Registers the scene names in build order, so the index of a name is its scene number: Menu
	/// 0, Scores 1, Results 2, Settings 3, Level1 to Level9 are 4 to 12, Practice 13, Shop 14.
	/// Prefabs are stored as factories, so nothing is built until a path is first asked for.
	/// </summary>
	public static void Install() {
		Host.sceneNames.AddRange(new[] { "Menu", "Scores", "Results", "Settings", "Level1", "Level2", "Level3", "Level4", "Level5", "Level6", "Level7", "Level8", "Level9", "Practice", "Shop" });
		Host.build = Build;
		Prefab("Sprites/StartButton", typeof(StartNew), typeof(Collider));
		Prefab("Sprites/PracticeButton", typeof(LoadPractice), typeof(Collider));
		Prefab("Sprites/SettingsButton", typeof(Settings), typeof(Collider));
		Prefab("Sprites/Buttons/MusicOn", typeof(MusicON), typeof(Collider));
		Prefab("Sprites/Buttons/MusicOff", typeof(MusicOff), typeof(Collider));
		Prefab("Sprites/Buttons/SoundOn", typeof(SoundsON), typeof(Collider));
		Prefab("Sprites/Buttons/SoundOff", typeof(SoundsOff), typeof(Collider));
		Prefab("Sprites/MoiveScreen/VideoScreen", typeof(Proceed));
		Prefab("Sprites/Level3/Bullethole", typeof(KillHole), typeof(HitTop), typeof(Collider));
		Prefab("Sprites/Level3/RicochetNoise", typeof(PlayRicochet), typeof(AudioSource));
		Prefab("Sprites/Level8/elec", typeof(Playelec), typeof(AudioSource));
		Prefab("Sprites/Level8/haha", typeof(PlaySound), typeof(AudioSource));
		Prefab("Sprites/fullad", typeof(KillAd));
		// Each door pair puts the right door and the wrong door at opposite x places: LevelObjects
		// has RightDoor at -100 and WrongDoor at 100, both at y 100.
		Host.prefabs["Sprites/Level2/LevelObjects"] = () => Doors("LevelObjects", -100, 100);
		Host.prefabs["Sprites/Level2/LevelObjects2"] = () => Doors("LevelObjects2", 100, -100);
		Host.prefabs["Sprites/Level2/LevelObjects3"] = () => Doors("LevelObjects3", 0, -100);
		// Both Level7 prefabs hold one Man-tagged object, at x -200 for the second and x 200 for
		// the third.
		Host.prefabs["Sprites/Level7/LevelObjects2"] = () => Group("LevelObjects2", At(Tagged("Man", "Man"), -200));
		Host.prefabs["Sprites/Level7/LevelObjects3"] = () => Group("LevelObjects3", At(Tagged("Man", "Man"), 200));
	}

	/// <summary>
	/// Host.Load calls this while its building flag is set, so no Awake or Main runs until every
	/// object of the scene exists and every field assigned below is in place.
	/// </summary>
	private static void Build(int scene) {
		if (scene == 0) {
			Obj("Main Camera", typeof(Camera), typeof(TouchToMouseDown), typeof(ExitApplication));
			// FadeCam gets a 1x1 texture, because no fade art is loaded.
			Obj("FadeCam", typeof(FadeCam)).GetComponent<FadeCam>().fadeTexture = new Texture2D(1, 1);
			Obj("Fader", typeof(Fader));
			Obj("Menu", typeof(MainStart), typeof(spawnstarts), typeof(CheckShop), typeof(Admanager), typeof(adtime));
			Obj("Start", typeof(Start), typeof(Collider));
			Obj("Music", typeof(PlayMusic), typeof(AudioSource));
			Obj("Ads", typeof(PlayAds));
			Obj("Rate", typeof(Rate), typeof(Collider));
			Obj("PromoLink", typeof(PromoLink), typeof(Collider));
			Obj("LoadShop", typeof(LoadShop), typeof(Collider));
			Obj("Plane", typeof(TouchPlane), typeof(Collider));
			Obj("DragObject", typeof(DragObject), typeof(Collider));
			LoadAdverts adverts = null;
			GameObject landscape = Obj("LandscapeAd", typeof(RawImage), typeof(ChangePNGLandscape), typeof(GooglePlayLink), typeof(Collider));
			landscape.GetComponent<ChangePNGLandscape>().LandScapeButton = landscape.GetComponent<RawImage>();
			landscape.GetComponent<ChangePNGLandscape>().Downloaded = new Texture2D(1, 1);
			// The close button is parented under the ad, so it is active only while the ad object
			// is.
			In(Button("CloseAdLandscape", () => adverts.CloseLandscapeAd()), landscape);
			GameObject portrait = Obj("PortraitAd", typeof(RawImage), typeof(ChangePNGPortrait), typeof(Collider));
			portrait.GetComponent<ChangePNGPortrait>().LandScapeButton = portrait.GetComponent<RawImage>();
			portrait.GetComponent<ChangePNGPortrait>().DownloadedP = new Texture2D(1, 1);
			In(Button("CloseAdPortrait", () => adverts.ClosePortraiteAd()), portrait);
			adverts = Obj("Banner", typeof(LoadAdverts)).GetComponent<LoadAdverts>();
		}
		if (scene == 1) {
			WorkScores scores = Obj("Scores", typeof(WorkScores)).GetComponent<WorkScores>();
			// The Rank object's animator gets eight clips, named "0" to "7".
			scores.RanksAnimSet = Animate(Obj("Rank"), 8);
			scores.levelscoregui = Text("LevelScore");
			scores.totalscoregui = Text("TotalScore");
			scores.bonusscoregui = Text("BonusScore");
			scores.leveltextPgui = Text("LevelPassedText");
			scores.leveltextFgui = Text("LevelFailedText");
			scores.RankTextgui = Text("RankText");
			Obj("Badge1");
			Obj("Badge2");
			Obj("Badge3");
		}
		if (scene == 2) {
			Results results = Obj("Results", typeof(Results)).GetComponent<Results>();
			results.finalscoregui = Text("FinalScore");
			results.finalrankinggui = Text("FinalRank");
			results.besteverscoregui = Text("BestScore");
			results.besteverRankgui = Text("BestRank");
			Obj("Restart", typeof(Restart), typeof(Collider));
			Obj("BacktoMenu", typeof(BacktoMenu), typeof(Collider));
			Obj("BackMain", typeof(BackMain), typeof(Collider));
		}
		if (scene == 3) {
			Obj("SpawnButtons", typeof(SpawnButtons));
			Obj("BackMain", typeof(BackMain), typeof(Collider));
		}
		// Scenes 4 to 12 are Level1 to Level9.
		if (scene >= 4 && scene <= 12) {
			Level(scene);
		}
		if (scene == 13) {
			for (int i = 1; i <= 9; i++) {
				// Each object Pn gets the script class named Pn, looked up by name in the assembly
				// that holds P1.
				Obj("P" + i, typeof(P1).Assembly.GetType("P" + i), typeof(Collider));
			}
			Obj("BackfromPractice", typeof(BackfromPractice));
		}
		if (scene == 14) {
			Obj("BacktoMenu", typeof(BacktoMenu), typeof(Collider));
		}
	}

	// a level: StartLevel, CompletionCheck, BackinGame, the timer bar and hint texts, then its own objects under LevelObjects
	private static void Level(int scene) {
		// The camera is kept so that level 6 can add spawnholes to it.
		GameObject camera = Obj("Main Camera", typeof(Camera));
		CompletionCheck check = Obj("Level", typeof(StartLevel), typeof(CompletionCheck)).GetComponent<CompletionCheck>();
		Obj("BackinGame", typeof(BackinGame), typeof(Collider));
		Obj("TimerBarParts", typeof(MoveTime), typeof(Collider));
		// The TimeOut object is tagged and has a Collider, so a raycast can find it.
		Tagged("TimeOut", "TimeOut");
		Obj("Texta");
		Obj("Textb");
		// Every level-specific object below is parented under LevelObjects, through Part or In.
		GameObject level = Obj("LevelObjects");
		GameObject police;
		switch (scene) {
		case 4:
			// The Police object is passed on to TapRun.police, so a tap acts on that same object.
			police = Part(level, "Police", typeof(CatchManUp));
			Part(level, "TapRun", typeof(TapRun)).GetComponent<TapRun>().police = police;
			In(Tagged("Man", "Man"), level);
			check.Level1Pass = Obj("Level1Pass", typeof(Proceed));
			check.Level1Fail = Obj("Level1Fail", typeof(Proceed));
			// Both result objects start inactive, so Host.Wake skips them; their scripts wake only
			// when one is later set active.
			check.Level1Pass.SetActive(false);
			check.Level1Fail.SetActive(false);
			break;
		case 5:
			check.gameObject.AddComponent<ChooseOrder>();
			break;
		case 6:
			camera.AddComponent<spawnholes>();
			In(Tagged("Toptarget", "Top"), level);
			In(Tagged("Bottomtarget", "Bottom"), level);
			break;
		case 7:
			Part(level, "Police", typeof(PoliceController));
			In(Tagged("Man", "Man"), level).AddComponent<MoveDown>();
			In(Tagged("Bottom", "Bottom"), level);
			Part(level, "MoveCarLeft", typeof(MoveCarLeft));
			Part(level, "MoveCarRight", typeof(MoveCarRight));
			break;
		case 8:
			police = Part(level, "Police", typeof(PoliceJumpController), typeof(Rigidbody));
			// The police animator gets clips "0" and "1", and JumpButton holds it as ones.
			Part(level, "JumpButton", typeof(JumpButton)).GetComponent<JumpButton>().ones = Animate(police, 2);
			Part(level, "Rooftop", typeof(Moverooftopleft));
			In(Tagged("Man", "Man"), level);
			break;
		case 9:
			Part(level, "ButtonD", typeof(ButtonD));
			Part(level, "ButtonO", typeof(ButtonO));
			Part(level, "ButtonG", typeof(ButtonG));
			Part(level, "ButtonS", typeof(Buttons));
			break;
		case 10:
			check.gameObject.AddComponent<ChooseMan>();
			// Level 10 puts its ChooseMan script on the same object as CompletionCheck.
			Part(level, "Light", typeof(TiltLight));
			break;
		case 11:
			Part(level, "Tazer", typeof(TazorChecks));
			In(Tagged("Man", "Man"), level);
			In(Tagged("Bottom", "Bottom"), level);
			break;
		case 12:
			police = Part(level, "Police", typeof(LoudWhistle));
			Part(level, "TapWhistle", typeof(TapWhistle)).GetComponent<TapWhistle>().police = police;
			In(Tagged("Man", "Man"), level);
			break;
		}
	}

	// each object has a place of its own, so that a touch finds it
	private static GameObject Obj(string name, params Type[] scripts) {
		// Places are 10 apart along x, with y and z at 0. The raycast box is only 0.5 wide, so a
		// touch on one object never reaches the next. For example, the fourth object built gets x
		// 30.
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(placed++ * 10, 0, 0);
		// Scripts are added in the order given; GetComponent returns the first one that matches.
		foreach (Type script in scripts) {
			gameObject.AddComponent(script);
		}
		return gameObject;
	}

	private static GameObject Tagged(string name, string tag) {
		// Tagged objects always get a Collider, so a raycast can hit them.
		GameObject gameObject = Obj(name, typeof(Collider));
		gameObject.tag = tag;
		return gameObject;
	}

	private static GameObject At(GameObject gameObject, float x) {
		// At replaces the place from Obj. At y 100 the object sits off the row at y 0 where every
		// other object is placed.
		gameObject.transform.position = new Vector3(x, 100, 0);
		return gameObject;
	}

	private static GameObject In(GameObject child, GameObject parent) {
		// Only the parent link changes, and the child keeps its own place. After this, moving the
		// parent moves the child by the same amount.
		child.transform.parent = parent.transform;
		return child;
	}

	private static GameObject Part(GameObject level, string name, params Type[] scripts) {
		// The Collider is added after the scripts, and the object is returned, not the Collider.
		return In(Obj(name, scripts), level).AddComponent<Collider>().gameObject;
	}

	private static GameObject Group(string name, params GameObject[] children) {
		// The child arguments are built before this call, so the group takes a later place in the
		// row than its children.
		GameObject group = Obj(name);
		foreach (GameObject child in children) {
			In(child, group);
		}
		return group;
	}

	private static void Prefab(string path, params Type[] scripts) {
		// The object name is the last part of the path: "Sprites/Buttons/MusicOn" makes "MusicOn".
		// Each run of the factory uses up one more place from the counter.
		Host.prefabs[path] = () => Obj(path.Substring(path.LastIndexOf('/') + 1), scripts);
	}

	private static GameObject Doors(string name, float right, float wrong) {
		return Group(name, At(Obj("RightDoor", typeof(Tapdoor), typeof(Collider)), right), At(Obj("WrongDoor", typeof(WrongTapdoor1), typeof(Collider)), wrong));
	}

	private static tk2dTextMesh Text(string name) {
		// Returns the text mesh, not the object, so callers can assign it straight to a score
		// field.
		return Obj(name, typeof(tk2dTextMesh)).GetComponent<tk2dTextMesh>();
	}

	private static tk2dSpriteAnimator Animate(GameObject gameObject, int clips) {
		// Clip names are their own indices as strings, so GetClipIdByName("3") gives 3.
		tk2dSpriteAnimator animator = gameObject.AddComponent<tk2dSpriteAnimator>();
		for (int i = 0; i < clips; i++) {
			animator.clips.Add(i.ToString());
		}
		return animator;
	}

	private static GameObject Button(string name, Action call) {
		// The Collider lets a touch find the button. OnClick holds the action that the button
		// runs.
		GameObject button = Obj(name, typeof(Image), typeof(OnClick), typeof(Collider));
		button.GetComponent<OnClick>().call = call;
		return button;
	}
}

// a UI Button's OnClick list, as the editor wires it: a click calls the method listed
[System.Serializable]
public class OnClick : MonoBehaviour {
	public Action call;

	public virtual void OnMouseDown() {
		call();
	}
}

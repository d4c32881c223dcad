/*
 * Drives the game scenes 4 to 12 through scripted steps and checks how each level sets
 * Globals.levelpassed, with 1 for a pass and 2 for a fail. Every test starts with Play, which
 * resets the game, fixes speed at 100 and lives at 3, and then loads the scene. Because speed is
 * fixed, expected distances can be worked out from it. Do takes steps such as click, hit, leave,
 * wait, tilt and look. Host.log records each created object as a line starting with "+ ", so
 * creations can be counted over a run.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;
using static Player;

public class LevelTests {
	/// <summary>
	/// Globals are set after Fresh and before Load, so the loaded scene starts with speed 100 and
	/// lives 3. The expected distances below divide this speed by 30.
	/// </summary>
	private static void Play(int scene) {
		Fresh();
		Globals.speed = 100;
		Globals.lives = 3;
		Load(scene);
	}

	private static float Y(string name) {
		return Find(name).transform.position.y;
	}

	[Fact]
	public void ChaseTapsMoveThePoliceAndCatchingTheManPasses() {
		Play(4);
		// With speed 100, one TapRun moves the police right by 100 / 30 / 0.19, about 17.544
		// units, compared to three decimals.
		float x = Find("Police").transform.position.x;
		Do("click TapRun");
		Assert.Equal(x + 100 / 30f / 0.19f, Find("Police").transform.position.x, 3);
		Do("hit Police Man");
		Assert.Equal(1, Globals.levelpassed);
		Assert.True(Find("Level1Pass").activeSelf);
		// Play runs again so the fail path starts from a fresh scene. A timeout from the timer bar
		// sets levelpassed to 2 and shows the fail panel.
		Play(4);
		Do("hit TimerBarParts TimeOut");
		Assert.Equal(2, Globals.levelpassed);
		Assert.True(Find("Level1Fail").activeSelf);
	}

	[Fact]
	public void DoorsComeInOneOfThreeOrdersAndOnlyTheRightOnePasses() {
		Play(5);
		// The look step lets the scene set up its layout. Exactly one of the three door layouts
		// must then exist, whichever order was picked.
		Do("look");
		Assert.Single(new[] { "LevelObjects(Clone)", "LevelObjects2(Clone)", "LevelObjects3(Clone)" }, name => GameObject.Find(name) != null);
		Do("click RightDoor");
		Assert.Equal(1, Globals.levelpassed);
		Play(5);
		Do("look", "click WrongDoor");
		Assert.Equal(2, Globals.levelpassed);
	}

	[Fact]
	public void ShotsLeaveHolesAndHittingBothTargetsPasses() {
		Play(6);
		Vector3 top = Find("Toptarget").transform.position;
		Do("click Toptarget");
		// Only x and y are compared, so the hole's depth is left free.
		Assert.Equal((top.x, top.y), (Find("Bullethole").transform.position.x, Find("Bullethole").transform.position.y));
		// After 1.1 seconds the first hole must be gone again.
		Do("wait 1.1");
		Assert.Null(Find("Bullethole"));
		// A hit on the top part removes the top target, but the level objects stay and the level
		// is not passed until the bottom target falls too.
		Do("click Toptarget", "hit Bullethole Top");
		Assert.Null(Find("Toptarget"));
		Assert.NotNull(Find("LevelObjects2"));
		Assert.Equal(0, Globals.levelpassed);
		Do("click Bottomtarget", "hit Bullethole Bottom");
		Assert.Null(Find("Bottomtarget"));
		Assert.Equal(1, Globals.levelpassed);
		// Holes are counted before and after a click on Level, so a click after the pass must
		// create no further hole.
		int holes = Host.log.Count(line => line == "+ Bullethole(Clone)");
		Do("click Level");
		Assert.Equal(holes, Host.log.Count(line => line == "+ Bullethole(Clone)"));
	}

	[Fact]
	public void FailureSoundsPlayLaterAndOnlyWithEffectsOn() {
		Play(6);
		// The ricochet sound starts between 1.2 and 1.4 seconds after the timeout, not at once.
		Do("hit TimerBarParts TimeOut", "wait 1.2");
		Assert.False(Find("RicochetNoise").GetComponent<AudioSource>().isPlaying);
		Do("wait 0.2");
		Assert.True(Find("RicochetNoise").GetComponent<AudioSource>().isPlaying);
		Play(11);
		// With sound effects off, the laugh must stay silent even three seconds after the tazer
		// hits the ground.
		MusicGlobal.soundfxon = 0;
		Do("hit Tazer Bottom", "wait 3");
		Assert.False(Find("haha").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void CarSteersEveryFrameIsPushedUpByTheBottomAndCatchesTheMan() {
		Play(7);
		float x = Find("Police").transform.position.x;
		Do("click MoveCarLeft", "wait 0.1");
		// After 0.1 seconds of steering, the car must have moved left by more than 2 * 100 / 30 /
		// 0.5, about 13.33 units. One click would give less, so the move repeats each frame.
		Assert.True(Find("Police").transform.position.x < x - 2 * 100 / 30f / 0.5f);
		float y = Y("Police");
		// Touching Bottom lifts the police. After leave, its height must not change over the next
		// 0.1 seconds.
		Do("hit Police Bottom");
		Assert.True(Y("Police") > y);
		Do("leave Police Bottom");
		y = Y("Police");
		Do("wait 0.1");
		Assert.Equal(y, Y("Police"));
		Do("hit Police Man");
		Assert.Equal(1, Globals.levelpassed);
	}

	[Fact]
	public void JumpPressLiftsThePoliceAndReleaseEndsTheJump() {
		Play(8);
		float y = Y("Police");
		Do("click JumpButton");
		// One press must give an upward velocity of at least 100 and lift the police at once.
		// Right after, the jump flag is 0 and the animator clip is "0".
		Assert.True(Find("Police").GetComponent<Rigidbody>().velocity.y >= 100);
		Assert.True(Y("Police") > y);
		Assert.Equal((0, "0"), (Globals.Jumping, Find("Police").GetComponent<tk2dSpriteAnimator>().CurrentClip));
		Do("hit Police Man");
		Assert.Equal(1, Globals.levelpassed);
	}

	[Fact]
	public void DogsLettersCountOnlyInOrderAndSPasses() {
		Play(9);
		// O and S before D are ignored: no O letter is created and keycode stays 0.
		Do("click ButtonO", "click ButtonS");
		Assert.Null(Find("O"));
		Assert.Equal(0, Globals.keycode);
		// The G right after D is ignored, so D, O, G bring keycode to 3. S then passes the level
		// within 0.2 seconds.
		Do("click ButtonD", "click ButtonG", "click ButtonO", "click ButtonG");
		Assert.Equal(3, Globals.keycode);
		Assert.Equal(0, Globals.levelpassed);
		Do("click ButtonS", "wait 0.2");
		Assert.Equal(1, Globals.levelpassed);
		// Only four letters are created over the whole run, one for each accepted press.
		Assert.Equal(4, Host.log.Count(line => new[] { "+ D(Clone)", "+ O(Clone)", "+ G(Clone)", "+ S(Clone)" }.Contains(line)));
	}

	[Fact]
	public void TiltMovesTheLightOntoTheMan() {
		Play(10);
		Do("look");
		// This scene picks one of two layouts.
		Assert.Single(new[] { "LevelObjects2(Clone)", "LevelObjects3(Clone)" }, name => GameObject.Find(name) != null);
		float x = Find("Light").transform.position.x;
		Do("tilt 0.5");
		// A tilt of 0.5 moves the light left by 0.5 * 100 / 30, about 1.667 units.
		Assert.Equal(x - 0.5f * 100 / 30f, Find("Light").transform.position.x, 3);
		Do("hit Light Man");
		Assert.Equal(1, Globals.levelpassed);
	}

	[Fact]
	public void TazerOnTheManPassesWithShockAndOnTheGroundFailsWithLaughter() {
		Play(11);
		// The shock sound starts between 2.7 and 2.9 seconds after the hit.
		Do("hit Tazer Man", "wait 2.7");
		Assert.False(Find("elec").GetComponent<AudioSource>().isPlaying);
		Do("wait 0.2");
		Assert.True(Find("elec").GetComponent<AudioSource>().isPlaying);
		Assert.Equal(1, Globals.levelpassed);
		Play(11);
		Do("hit Tazer Bottom", "wait 0.1");
		Assert.Equal(2, Globals.levelpassed);
		Assert.True(Find("haha").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void WhistleTapsMoveThePoliceUpToTheMan() {
		Play(12);
		float y = Y("Police");
		Do("click TapWhistle");
		// One whistle tap lifts the police by 100 / 30 / 0.12, about 27.78 units.
		Assert.Equal(y + 100 / 30f / 0.12f, Y("Police"), 3);
		Do("hit Police Man");
		Assert.Equal(1, Globals.levelpassed);
	}

	[Fact]
	public void ResultShowsItsVideoOnceClearsTheLevelAndProceedsToTheScores() {
		Play(5);
		// After a pass the result video shows, the level objects and hint texts are removed, the
		// level number 5 is stored and lives stay at 3.
		Do("look", "click RightDoor", "wait 0.1");
		Assert.NotNull(Find("PassedVideo"));
		Assert.All(new[] { "LevelObjects", "TimerBarParts", "Texta", "Textb" }, name => Assert.Null(Find(name)));
		Assert.Equal((5, 3), (Globals.previouslevelnumber, Globals.lives));
		// levelpassed is forced to 2 after the video has shown, yet no failure video follows, so
		// the result is shown only once. Scene 1 loads between 4.8 and 5.0 seconds.
		Globals.levelpassed = 2;
		Do("wait 4.8");
		Assert.Null(Find("FailureVideo"));
		Assert.Equal(5, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(1, Application.loadedLevel);
		Play(9);
		// A fail shows the failure video and costs one life, taking lives from 3 to 2.
		Do("hit TimerBarParts TimeOut");
		Assert.NotNull(Find("FailureVideo"));
		Assert.Equal(2, Globals.lives);
	}

	[Fact]
	public void HintTextsGoAfterTwoAndAHalfSecondsWhileTheLevelRuns() {
		Play(9);
		// The hint texts go between 2.4 and 2.6 seconds, while the level's buttons stay.
		Do("wait 2.4");
		Assert.NotNull(Find("Texta"));
		Do("wait 0.2");
		Assert.Null(Find("Texta"));
		Assert.Null(Find("Textb"));
		Assert.NotNull(Find("ButtonD"));
	}
}

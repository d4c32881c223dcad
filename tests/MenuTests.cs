/*
 * Covers the menu in scene 0 and the screens reached from it: settings in scene 3, the practice
 * menu in scene 13 and the shop in scene 14, along with ads, links and input. Tests set Globals
 * after Fresh and either before or after Load, step through with Do, and then look at Host for
 * logged links, the quit flag and live objects. Setting Globals.logodone to 1 skips the opening
 * fade, so the buttons can be clicked at once.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;
using static Player;

public class MenuTests {
	[Fact]
	public void MenuResetsTheGameFadesTheLogoAndShowsTheButtonsAfterTwoSeconds() {
		Fresh();
		Globals.lives = 0;
		Globals.speed = 300;
		Globals.totalscore = 900;
		Load(0);
		// Loading the menu restores lives to 3, speed to 100 and the total score to 0, whatever
		// was set before.
		Assert.Equal((3, 100, 0), (Globals.lives, Globals.speed, Globals.totalscore));
		Do("wait 1");
		// One second in, the GUI alpha is near 0.8, so the fade is under way. The buttons appear
		// only after about two seconds.
		Assert.InRange(GUI.color.a, 0.75f, 0.85f);
		Assert.Null(Find("StartButton"));
		Do("wait 1.1");
		Assert.All(new[] { "MenuMovieClip", "Plane 1", "PracticeButton", "SettingsButton", "StartButton", "ZalreZaLogo" }, name => Assert.NotNull(Find(name)));
	}

	[Fact]
	public void MenuOnceLeftShowsTheButtonsAtOnceWithoutTheFade() {
		Fresh();
		Globals.logodone = 1;
		Load(0);
		Do("look");
		Assert.NotNull(Find("ZalreZaLogo"));
		Assert.Null(Find("FadeCam"));
		Assert.Null(Find("Fader"));
	}

	[Fact]
	public void StartButtonEndsPracticeAndLoadsARandomLevel() {
		Fresh();
		Globals.logodone = 1;
		Load(0);
		Do("look");
		// Just opening the menu sets practicemode to 1. Start clears it and loads one of the
		// scenes 4 to 12.
		Assert.Equal(1, Globals.practicemode);
		Do("click StartButton");
		Assert.InRange(Application.loadedLevel, 4, 12);
		Assert.Equal(0, Globals.practicemode);
	}

	[Fact]
	public void StartPicksAnotherLevelThanTheLastButNothingInPracticeOrWithoutLives() {
		// Thirty runs cycle previouslevelnumber through 4 to 12, for example i = 10 gives 4 + 1 =
		// 5. Start must never pick that same level again.
		for (int i = 0; i < 30; i++) {
			Fresh();
			Load(0);
			Globals.previouslevelnumber = 4 + i % 9;
			Do("click Start");
			Assert.InRange(Application.loadedLevel, 4, 12);
			Assert.NotEqual(4 + i % 9, Application.loadedLevel);
		}
		// With practicemode on, and then with no lives, Start must leave the scene at 0.
		Load(0);
		Globals.practicemode = 1;
		Do("click Start");
		Globals.practicemode = 0;
		Globals.lives = 0;
		Do("click Start");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void PracticeMenuPlaysALevelInPracticeAndEscapeLeadsBack() {
		Fresh();
		Globals.logodone = 1;
		Load(0);
		Do("look", "click PracticeButton");
		Assert.Equal(13, Application.loadedLevel);
		// P3 starts scene 6 in practice with practicelevel 6. BackinGame and escape from a level
		// both return to the practice menu, and escape there returns to scene 0.
		Do("click P3");
		Assert.Equal((6, 1, 6), (Application.loadedLevel, Globals.practicemode, Globals.practicelevel));
		Do("click BackinGame");
		Assert.Equal(13, Application.loadedLevel);
		Do("click P9", "key escape");
		Assert.Equal(13, Application.loadedLevel);
		Do("key escape");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void OutOfPracticeALevelGoesBackToTheMenu() {
		Fresh();
		Load(7);
		// Outside practice, the in-game back button and escape both lead straight to the menu.
		Do("click BackinGame");
		Assert.Equal(0, Application.loadedLevel);
		Load(8);
		Do("key escape");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void SettingsTogglesFlipTheFlagsAndOneMusicPlayerFollowsThem() {
		Fresh();
		Globals.logodone = 1;
		Load(0);
		Do("look");
		// The Music AudioSource found here must stop when music is switched off in settings and
		// play again when it is switched back on. Only one Music object may exist at the end.
		AudioSource music = Find("Music").GetComponent<AudioSource>();
		Assert.True(music.isPlaying);
		Do("click SettingsButton");
		Assert.Equal(3, Application.loadedLevel);
		// Each toggle sets its flag to 0 and swaps its On button for an Off button.
		Do("click MusicOn", "click SoundOn");
		Assert.Equal((0, 0), (MusicGlobal.musicon, MusicGlobal.soundfxon));
		Assert.Null(Find("MusicOn"));
		Assert.NotNull(Find("SoundOff"));
		Assert.False(music.isPlaying);
		Do("click BackMain");
		// Reloading settings must show the Off state that was stored.
		Load(3);
		Assert.NotNull(Find("MusicOff"));
		Do("click MusicOff", "click BackMain");
		Assert.True(music.isPlaying);
		Assert.Single(Host.objects, o => o.name == "Music");
	}

	[Fact]
	public void FullScreenAdsComeOnTheirTimesAndGoAfterTenSeconds() {
		Fresh();
		Load(0);
		// After 10 seconds and a shop visit, a full-screen ad appears between 13.9 and 14.1
		// seconds later and goes ten seconds after that. Over the next 40 seconds one more is
		// logged, so two in all.
		Do("wait 10", "click LoadShop", "wait 13.9");
		Assert.Null(Find("fullad"));
		Do("wait 0.2");
		Assert.NotNull(Find("fullad"));
		Do("wait 10");
		Assert.Null(Find("fullad"));
		Do("wait 40");
		Assert.Equal(2, Host.log.Count(line => line == "+ fullad(Clone)"));
		Fresh();
		Load(0);
		// On a fresh start, two ads must exist at 30.1 seconds.
		Do("wait 30.1");
		Assert.Equal(2, Host.objects.Count(o => o.name == "fullad(Clone)"));
	}

	[Fact]
	public void EverySecondVisitLoadsAnInterstitialUnlessAdsAreRemoved() {
		// Two menu visits load one interstitial. With removeads set, the ad object is disabled and
		// loads none.
		Fresh();
		Load(0);
		Do("look");
		Load(0);
		Do("look");
		Assert.Equal(1, AdmobAd.Instance().interstitialsLoaded);
		Fresh();
		Globals.removeads = 1;
		Load(0);
		Do("look");
		Load(0);
		Do("look");
		Assert.True(AdmobAd.Instance().disabled);
		Assert.Equal(0, AdmobAd.Instance().interstitialsLoaded);
	}

	[Fact]
	public void BannerFromTheAdServerOpensItsLinkAndStaysClosedOnceClosed() {
		// With the ad server running, the banner and its close button show after half a second.
		// The banner's texture must encode to a non-empty PNG.
		StartAdServer();
		Fresh();
		Load(0);
		Do("wait 0.5");
		Assert.NotNull(Find("CloseAdLandscape"));
		Assert.NotEmpty(((Texture2D)Find("LandscapeAd").GetComponent<UnityEngine.UI.RawImage>().texture).EncodeToPNG());
		Do("click LandscapeAd");
		// A click logs an open of the store link. After closing, the banner stays away on the next
		// menu load.
		Assert.Contains("open market://details?id=com.jalvolix.dumbpatrol2", Host.log);
		Do("click CloseAdLandscape");
		Assert.Null(Find("LandscapeAd"));
		Load(0);
		Do("wait 0.5");
		Assert.Null(Find("LandscapeAd"));
	}

	[Fact]
	public void BannerShowsOnlyOnceImageAndLinkCameAndItsLinkMustBeWebOrStore() {
		StartAdServer();
		Fresh();
		// A temp folder that holds only a script link, and later only an image, must show no
		// banner. With both present the banner shows, but a click opens nothing, because the link
		// is neither web nor store.
		AdServer.folder = Directory.CreateTempSubdirectory().FullName;
		string adverts = Directory.CreateDirectory(Path.Combine(AdServer.folder, "Adverts")).FullName;
		File.WriteAllText(Path.Combine(adverts, "URL.txt"), "javascript:alert(1)");
		Load(0);
		Do("wait 0.5");
		Assert.Null(Find("LandscapeAd"));
		File.Move(Path.Combine(adverts, "URL.txt"), Path.Combine(adverts, "URL.old"));
		File.WriteAllText(Path.Combine(adverts, "LandscapeAd.png"), "png");
		Load(0);
		Do("wait 0.5");
		Assert.Null(Find("LandscapeAd"));
		File.Move(Path.Combine(adverts, "URL.old"), Path.Combine(adverts, "URL.txt"));
		Load(0);
		Do("wait 0.5", "click LandscapeAd");
		Assert.NotNull(Find("LandscapeAd"));
		Assert.DoesNotContain(Host.log, line => line.StartsWith("open"));
	}

	[Fact]
	public void RatePromoAndShopOpenTheirPages() {
		Fresh();
		Load(0);
		// Rate and PromoLink log their store and web links, and LoadShop switches to scene 14.
		Do("click Rate", "click PromoLink", "click LoadShop");
		Assert.Contains("open market://details?id=com.jalvolix.dumbpatrol", Host.log);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.jalvolix.dumbpatrol2", Host.log);
		Assert.Equal(14, Application.loadedLevel);
		Do("click BacktoMenu");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void TouchReachesTheObjectDragMovesItAndEscapeQuits() {
		Fresh();
		Load(0);
		Vector3 plane = Find("Plane").transform.position;
		// Tapping Plane replaces it with PlaneCrash at the same position.
		Do("tap Plane");
		Assert.Null(Find("Plane"));
		Assert.Equal(plane, Find("PlaneCrash").transform.position);
		// Dragging puts the object at the drag point with z 0 and leaves the cursor visible.
		// Escape on the menu quits.
		Do("drag DragObject 300 200");
		Assert.Equal(new Vector3(300, 200, 0), Find("DragObject").transform.position);
		Assert.True(Cursor.visible);
		Do("key escape");
		Assert.True(Host.quit);
	}
}

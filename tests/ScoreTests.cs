/*
 * Checks the score scene 1 and the results scene 2. Scores sets up a finished level after Fresh:
 * speed 100, the pass flag, lives, a total of 500 and previous level 5, then loads scene 1. From
 * there the tests check points, badges, speed tiers and the choice of next level. Results tests
 * load scene 2 with a set total and read its texts through Text. Fresh(false) keeps the stored
 * best score between runs.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;
using static Player;

public class ScoreTests {
	private static void Scores(int levelpassed, int lives) {
		Fresh();
		Globals.speed = 100;
		Globals.levelpassed = levelpassed;
		Globals.lives = lives;
		Globals.totalscore = 500;
		Globals.previouslevelnumber = 5;
		Load(1);
	}

	[Fact]
	public void PassedLevelCountsScoreAndBonusIntoTheTotalThenAnotherLevelLoads() {
		Scores(1, 3);
		Do("wait 1.7");
		// A pass adds the level score and a bonus by 1.7 seconds. The total lands between 610 and
		// 773, that is 500 plus 85 to 194 plus 25 to 79.
		Assert.InRange(Globals.totalscore, 500 + 85 + 25, 500 + 194 + 79);
		Assert.Equal(Globals.totalscore.ToString(), Text("TotalScore"));
		Assert.Equal("Level Passed ", Text("LevelPassedText"));
		Assert.NotNull(Find("LevelPassed"));
		Assert.Equal(1, Application.loadedLevel);
		// Two seconds later a level from 4 to 12 loads, other than the previous level 5.
		Do("wait 2");
		Assert.InRange(Application.loadedLevel, 4, 12);
		Assert.NotEqual(5, Application.loadedLevel);
	}

	[Fact]
	public void FailedLevelCountsAHundredOut() {
		Scores(2, 2);
		Do("wait 1");
		// A fail takes 100 off, so 500 becomes 400, and the level score reads 0.
		Assert.Equal(400, Globals.totalscore);
		Assert.Equal(("0", "Level Failed "), (Text("LevelScore"), Text("LevelFailedText")));
		Assert.NotNull(Find("LevelFailed"));
	}

	[Fact]
	public void RankFollowsTheTotalScore() {
		// Each score sits just past a rank bound. For example, 501 gives the second rank and clip
		// "1", while 499 keeps the first.
		foreach ((int score, string rank, string clip) in new[] { (499, "Robin", "0"), (501, "Batman", "1"), (1001, "Danger Mouse", "2"), (1801, "Bat Fink", "3"), (2301, "Iron Man", "4"), (3001, "Spiderman", "5"), (3801, "Superman", "6"), (4501, "The American Hero", "7") }) {
			Fresh();
			Globals.totalscore = score;
			Load(1);
			Assert.Equal((rank, clip), (Text("RankText"), Find("Rank").GetComponent<tk2dSpriteAnimator>().CurrentClip));
		}
	}

	[Fact]
	public void EachLifeLostShootsABadgeAndTheLastLeadsToTheResults() {
		foreach (int lives in new[] { 2, 1, 0 }) {
			Scores(2, lives);
			// With 2, 1 and 0 lives left, 1, 2 and 3 badges are shot away, and each one is logged
			// when created.
			Assert.Equal(3 - lives, new[] { "Badge1", "Badge2", "Badge3" }.Count(badge => Find(badge) == null));
			Assert.Equal(3 - lives, Host.log.Count(line => line.StartsWith("+ Badge")));
		}
		// Only the last run, with no lives left, moves on to the results scene 2, between 3.2 and
		// 3.4 seconds.
		Do("wait 3.2");
		Assert.Equal(1, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void SpeedRisesAtItsTiersOnly() {
		foreach ((int levels, int speed, string faster) in new[] { (3, 150, "Faster1"), (4, 100, null), (6, 200, "Faster2"), (9, 250, "Faster3"), (12, 300, "Faster4"), (15, 320, "Faster5"), (19, 350, "Faster6"), (22, 400, "Faster7") }) {
			Scores(2, 3);
			// At 3 levels speed rises to 150. At 4, which is no tier, speed stays 100 and no
			// Faster banner shows.
			Globals.progresscounter = levels;
			Do("wait 1.4");
			Assert.Equal(speed, Globals.speed);
			Assert.Equal(faster != null, Find(faster ?? "Faster1") != null);
		}
	}

	[Fact]
	public void NextLevelIsNeverTheLastOneAndPracticeRepeatsItsLevel() {
		// Twenty runs cycle previouslevelnumber through 4 to 12. In practice mode the scene
		// instead reloads practicelevel 8.
		for (int i = 0; i < 20; i++) {
			Scores(2, 3);
			Globals.previouslevelnumber = 4 + i % 9;
			Do("wait 3");
			Assert.InRange(Application.loadedLevel, 4, 12);
			Assert.NotEqual(4 + i % 9, Application.loadedLevel);
		}
		Scores(2, 3);
		Globals.practicemode = 1;
		Globals.practicelevel = 8;
		Globals.previouslevelnumber = 8;
		Do("wait 3");
		Assert.Equal(8, Application.loadedLevel);
	}

	[Fact]
	public void ResultsShowScoreAndRankAndKeepTheBestAcrossRuns() {
		Fresh();
		Globals.totalscore = 1200;
		Load(2);
		Do("look");
		// The first run stores 1200 as the best. A later, lower total of 300 leaves the best at
		// 1200.
		Assert.Equal(("1200", "Sergeant", "1200", "Sergeant"), (Text("FinalScore"), Text("FinalRank"), Text("BestScore"), Text("BestRank")));
		Fresh(false);
		Globals.totalscore = 300;
		Load(2);
		Do("look");
		Assert.Equal(("300", "Officer", "1200", "Sergeant"), (Text("FinalScore"), Text("FinalRank"), Text("BestScore"), Text("BestRank")));
		Fresh(false);
		Globals.totalscore = 1200;
		Load(2);
		Do("look");
		Assert.Equal("1200", Text("BestScore"));
		Do("click Restart");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void ResultsRanksAtTheirBounds() {
		// Each score is a rank's lower bound: 499 is still the first rank, 500 already the second.
		// With a fresh store, the best equals the final.
		foreach ((int score, string rank) in new[] { (499, "Officer"), (500, "Detective"), (1000, "Sergeant"), (1800, "Lieutenant"), (2300, "Captain"), (3000, "Assistant Chief"), (3800, "Executive Assistant Chief"), (4500, "Chief") }) {
			Fresh();
			Globals.totalscore = score;
			Load(2);
			Do("look");
			Assert.Equal((rank, rank), (Text("FinalRank"), Text("BestRank")));
		}
	}

	[Fact]
	public void PracticeResultsAreJustAPracticeAndTheButtonsLeadToTheMenu() {
		Fresh();
		// In practice the best fields read "Just a Practice" and no best is stored, even when one
		// already exists.
		Globals.practicemode = 1;
		Globals.totalscore = 2000;
		Load(2);
		Do("look");
		Assert.Equal(("Just a Practice", "Just a Practice"), (Text("BestScore"), Text("BestRank")));
		Assert.Equal(0, PlayerPrefs.GetInt("PersonalBest"));
		PlayerPrefs.SetInt("PersonalBest", 3000);
		Load(2);
		Do("look");
		Assert.Equal(("Just a Practice", "Just a Practice"), (Text("BestScore"), Text("BestRank")));
		Do("click BacktoMenu");
		Assert.Equal(0, Application.loadedLevel);
		Load(2);
		// Both BacktoMenu and BackMain lead to scene 0.
		Do("click BackMain");
		Assert.Equal(0, Application.loadedLevel);
	}
}

/*
 * Plays game_C (scene 1) and game_C2 (scene 2) through the stub frame loop, checking scoring, game
 * over, time-outs, saved scores, the banner and the games-service reports. Time moves only in 0.02
 * s frames, so each wait is a whole count of frames.
 */
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;
using Xunit;

public class GameTests : Scenes {
	const float pause = 0.4f;

	/// <summary>
	/// Runs after the Scenes constructor has deleted the prefs file, so Language is the only saved
	/// key; 2 is the value the English button saves in HomeTests.
	/// </summary>
	public GameTests () {
		PlayerPrefs.SetInt("Language", 2);
	}

	[Fact]
	public void GameCCorrectTapScores () {
		Begin(1);
		game_C game = Behaviour<game_C>();
		Tap(game.trueButton);
		// Shown reads only the latest frame's records, because Engine clears GUI.screen before
		// each OnGUI pass.
		Engine.Frame();
		Assert.Equal(1, game.score);
		Assert.NotNull(Shown("Label", "1"));
		Assert.Null(Shown("Label", "game over"));
	}

	/// <summary>Scores one point in game_C, then taps the wrong button.</summary>
	static void GameCOver () {
		Begin(1);
		game_C game = Behaviour<game_C>();
		Tap(game.trueButton);
		Engine.Wait(pause);
		Tap(game.falseButton);
		Engine.Frame();
	}

	[Fact]
	public void GameCWrongTapShowsGameOverAsksForABannerAndReportsTheScoreOnce () {
		PlayerPrefs.SetInt("HighScore", 0);
		GameCOver();
		Assert.NotNull(Shown("Label", "game over"));
		Assert.NotNull(Shown("Label", "score"));
		Assert.NotNull(Shown("Label", "high score"));
		// Two records read 1: the score of the one point, and the high score it raised from 0.
		Assert.Equal(2, GUI.screen.Count(record => record.text == "1"));
		Assert.Equal(1, PlayerPrefs.GetInt("HighScore"));
		BannerClient banner = BannerClient.created.Last();
		Assert.Equal("ca-app-pub-0000000000000000/0000000000", banner.adUnitId);
		Assert.Same(AdSize.Banner, banner.adSize);
		Assert.Equal(AdPosition.Top, banner.position);
		Assert.Single(banner.requests);
		// Right after game over there is no retry button. It shows 25 frames later, and no second
		// banner has been asked for by then.
		Assert.Null(Shown("Button", "retry"));
		Engine.Wait(0.5f);
		Assert.NotNull(Shown("Button", "retry"));
		Assert.Single(BannerClient.created);
		Assert.Equal("LEADERBOARD_ID 1", Assert.Single(Social.scores).ToString());
	}

	[Theory]
	[InlineData("retry", 1)]
	[InlineData("menuicon", 0)]
	public void GameCGameOverButtonsLoadTheirScene (string button, int scene) {
		GameCOver();
		Engine.Wait(0.5f);
		// Application.LoadLevel only marks the scene, and Engine loads it at the end of the tap's
		// own frame, so the level is checked with no further frame.
		Tap(button);
		Assert.Equal(scene, Engine.level);
	}

	[Fact]
	public void GameCGameOverCupShowsTheLeaderboard () {
		GameCOver();
		Engine.Wait(0.5f);
		StringWriter shown = new StringWriter();
		// ShowLeaderboardUI writes the recorded scores to the console, so the output is captured
		// to read them.
		System.Console.SetOut(shown);
		Tap("cupicon");
		Assert.Contains("LEADERBOARD_ID 1", shown.ToString());
		Assert.Equal(1, Engine.level);
	}

	[Fact]
	public void GameCTimeOutEndsInGameOver () {
		Begin(1);
		Tap(Behaviour<game_C>().trueButton);
		// This runs 160 frames and then 10 more, so game over comes between 3.2 s and 3.4 s after
		// the correct tap.
		Engine.Wait(pause + 2.8f);
		Assert.Null(Shown("Label", "game over"));
		Engine.Wait(0.2f);
		Assert.NotNull(Shown("Label", "game over"));
	}

	[Fact]
	public void GameC2CorrectTapScoresAndRollsANewRoundAfterThePause () {
		Begin(2);
		game_C2 game = Behaviour<game_C2>();
		Assert.NotNull(Shown("DrawTexture", "hintEN"));
		Tap(game.trueButton);
		Tap(game.trueButton);
		Assert.Equal(1, game.score);
		Assert.NotNull(Shown("DrawTexture", "trueTexture"));
		Engine.Wait(pause);
		Assert.Null(Shown("DrawTexture", "trueTexture"));
		Assert.Null(Shown("DrawTexture", "hintEN"));
		Assert.False(game.gameStart);
		// The new round has the full 2.9 s of a score of 1, less the frames since the roll.
		Assert.Equal(2.84, game.gameTimer, 0.03);
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(5, 5)]
	public void GameC2WrongTapSavesTheScoresAndLoadsScene3After05Seconds (int savedHighScore, int highScore) {
		// With 0 saved, the score of 1 becomes the high score; with 5 saved, the high score stays
		// 5.
		PlayerPrefs.SetInt("HighScore", savedHighScore);
		Begin(2);
		game_C2 game = Behaviour<game_C2>();
		Tap(game.trueButton);
		Engine.Wait(pause);
		Tap(game.falseButton);
		Assert.Equal(1, PlayerPrefs.GetInt("Score"));
		Assert.Equal(highScore, PlayerPrefs.GetInt("HighScore"));
		Engine.Wait(0.4f);
		Assert.Equal(2, Engine.level);
		Engine.Wait(0.2f);
		// Scene 3 is outside Program.scenes, so Engine loads an empty scene and only the level
		// number changes.
		Assert.Equal(3, Engine.level);
	}

	[Fact]
	public void GameC2TimeOutSavesTheScoresAndLoadsScene3 () {
		Begin(2);
		Tap(Behaviour<game_C2>().trueButton);
		Engine.Wait(pause + 2.8f);
		Assert.Equal(2, Engine.level);
		Engine.Wait(0.2f);
		Assert.Equal(3, Engine.level);
		Assert.Equal(1, PlayerPrefs.GetInt("Score"));
		Assert.Equal(1, PlayerPrefs.GetInt("HighScore"));
	}

	[Fact]
	public void GameC2ReportsTheFivePointAchievementOnce () {
		Begin(2);
		game_C2 game = Behaviour<game_C2>();
		for (int point = 1; point <= 5; point++) {
			Tap(game.trueButton);
			Engine.Wait(pause);
			Assert.Equal(point == 5 ? 1 : 0, Social.achievements.Count);
		}
		// One more round after the fifth point still leaves a single achievement report. The 100
		// is the progress value that Report prints after the id.
		Engine.Wait(pause);
		Assert.Equal("ACHIEVEMENT_ID_SCORE_5 100", Assert.Single(Social.achievements).ToString());
	}
}

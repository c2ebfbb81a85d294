/*
 * Opens the menu, level select, loading and score scenes through Stage, then presses buttons with
 * Scenes.Press or calls the menu's methods directly. Checks are made on PlayerPrefs, on the
 * console lines the stubs print and on which named objects are shown. Static state such as
 * Screen.orientation, Host.quit and levelSelectCode.selectLevelValue carries over between tests,
 * so each test sets what it relies on.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Menu replaces this writer on each call, so a test sees only the lines printed since its own
	/// menu opened.
	/// </summary>
	private static StringWriter output;

	private static menu Menu()
	{
		// The writer is set before the scene opens so that the banner line printed at start-up is
		// caught.
		Console.SetOut(output = new StringWriter());
		Stage.Open(0);
		Stage.Run(0.02f);
		return Stage.Find<menu>();
	}

	/// <summary>
	/// Returns Stage.Shown for each name in order, so whole rows of toggles can be compared as one
	/// array.
	/// </summary>
	private static bool[] Shown(params string[] names) => names.Select(Stage.Shown).ToArray();

	[Fact]
	public void TheMenuOpensLandscapeWithTheBannerAndSoundOn()
	{
		// Set to Portrait first so that LandscapeLeft can only come from the menu.
		Screen.orientation = ScreenOrientation.Portrait;
		Menu();
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Assert.Contains("ad: banner shown", output.ToString());
		Assert.True(menu.audioon);
		Assert.Equal(new[] { true, false }, Shown("sound on", "sound off"));
	}

	/// <summary>
	/// Press matches names exactly, so garage and Garage reach different methods: only Garage
	/// leaves clicked at 2.
	/// </summary>
	[Theory]
	[InlineData("play", "selectlevel", 0)]
	[InlineData("garage", "garage", 0)]
	[InlineData("Garage", "garage", 2)]
	public void MenuButtonsGoToTheirScenes(string button, string scene, int clicked)
	{
		Menu();
		Scenes.Press(button);
		Stage.Run(0.02f);
		Assert.Equal(scene, Application.loadedLevelName);
		Assert.Equal(clicked, PlayerPrefs.GetInt("clicked"));
	}

	[Theory]
	[InlineData("RateUs")]
	[InlineData("MoreGames")]
	public void RateUsAndMoreGamesOpenTheStoreWithTheClickSound(string button)
	{
		menu main = Menu();
		Scenes.Press(button);
		// The stub prints "open url:" before the URL, so only that prefix is checked.
		Assert.Contains("open url:", output.ToString());
		Assert.True(main.clicksound.isPlaying);
	}

	[Fact]
	public void TheQuitDialogShowsOneInterstitialAndQuitsOnYes()
	{
		menu main = Menu();
		main.Exit();
		Assert.DoesNotContain("interstitial", output.ToString());
		Assert.Equal(new[] { false, true, true, true }, Shown("play group", "quit panel", "Yes", "No"));
		Stage.Run(0.1f);
		// Splitting on the line gives one more piece than it has occurrences, so 2 pieces means
		// exactly one interstitial after 0.1 s.
		Assert.Equal(2, output.ToString().Split("ad: interstitial shown").Length);
		main.noFunction();
		Assert.Equal(new[] { true, false, false, false }, Shown("play group", "quit panel", "Yes", "No"));
		// Host.quit is static and stops Program's loop, so it is cleared before yesFunction sets
		// it.
		Host.quit = false;
		main.yesFunction();
		Assert.True(Host.quit);
	}

	[Fact]
	public void SoundOnAndOffSwitchTheListenerAndTheToggles()
	{
		menu main = Menu();
		main.Soundon();
		// After Soundon the camera's listener is disabled and audioon is false; Soundoff brings
		// both back.
		Assert.False(main.playercamera.GetComponent<AudioListener>().enabled || menu.audioon);
		Assert.Equal(new[] { false, true }, Shown("sound on", "sound off"));
		main.Soundoff();
		Assert.True(main.playercamera.GetComponent<AudioListener>().enabled && menu.audioon);
		Assert.Equal(new[] { true, false }, Shown("sound on", "sound off"));
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(2, 0)]
	public void CarKeysAreResetUntilTheGarageWasOpened(int clicked, int expected)
	{
		Stage.Open(0);
		// The value is written before the first frame runs. With clicked 0 every car key reads 1
		// afterwards; with 2 they read 0.
		PlayerPrefs.SetInt("clicked", clicked);
		Stage.Run(0.02f);
		Assert.All(new[] { "carpurchased2", "carpurchased3", "carpurchased4", "carpurchased5", "carpurchased6", "selected" }, key => Assert.Equal(expected, PlayerPrefs.GetInt(key)));
	}

	[Theory]
	[InlineData(200, 0)]
	[InlineData(1001, 5)]
	public void LevelSelectShowsCoinsAndHidesTheLocksTheScorePasses(int score, int unlocked)
	{
		Stage.Open(1);
		PlayerPrefs.SetInt("scoreOfThePlayer", score);
		Stage.Run(0.02f);
		Assert.Equal(score.ToString(), Stage.Find<Text>().text);
		string[] levels = { "2", "3", "4", "5", "6" };
		// Lock i is expected shown when i >= unlocked: a score of 200 leaves all five shown, 1001
		// hides all five.
		Assert.Equal(levels.Select((_, i) => i >= unlocked), Shown(levels.Select(level => "level " + level + " lock").ToArray()));
		foreach (string level in new[] { "Two", "Three", "Four", "Five", "Six" })
		{
			Scenes.Press("lockLevel" + level);
		}
		Assert.All(Shown(levels.Select(level => "level " + level + " price").ToArray()), Assert.True);
		Scenes.Press("back");
		Stage.Run(0.02f);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Theory]
	[InlineData("levelOne", 3)]
	[InlineData("levelTwo", 4)]
	[InlineData("levelThree", 5)]
	[InlineData("levelFour", 6)]
	[InlineData("levelFive", 7)]
	[InlineData("levelSix", 8)]
	public void AChosenLevelLoadsThroughTheLoadingScene(string button, int index)
	{
		Stage.Open(1);
		Scenes.Press(button);
		// The first frame moves to the loading scene at 9; the next reaches the level at its
		// index, levelOne at 3 through levelSix at 8.
		Stage.Run(0.02f);
		Assert.Equal(9, Application.loadedLevel);
		Stage.Run(0.02f);
		Assert.Equal(index, Application.loadedLevel);
	}

	[Fact]
	public void LoadingStaysPutOutsideOneToSixWhileTheHourglassTurns()
	{
		// 7 lies outside 1 to 6, so the loading scene is expected to stay put.
		levelSelectCode.selectLevelValue = 7;
		Stage.Open(9);
		hourglass glass = Stage.Find<hourglass>();
		Stage.Run(0.1f);
		// After 0.1 s each further 0.2 s shows the next sprite, wrapping from index 2 back to 0.
		foreach (int sprite in new[] { 0, 1, 2, 0, 1 })
		{
			Assert.Same(glass.spr[sprite], glass.GetComponent<SpriteRenderer>().sprite);
			Stage.Run(0.2f);
		}
		Assert.Equal(9, Application.loadedLevel);
	}

	[Fact]
	public void GameOverShowsTheScoreAndGoesBackToTheMenu()
	{
		Stage.Open(10);
		PlayerPrefs.SetInt("scoreOfThePlayer", 42);
		Stage.Run(0.02f);
		Assert.Equal("42", Stage.Find<Text>().text);
		Scenes.Press("back");
		Stage.Run(0.02f);
		Assert.Equal("mainmenu", Application.loadedLevelName);
	}
}

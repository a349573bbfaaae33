/*
 * Checks how lives and the game end: a lost throw, the result panel after the last life and its
 * OK, share and rate buttons, the phone plugin messages and the Android ad clients. Most tests
 * start from Game.Tutorial, after which the hero stands at table 2. They drive the scene through
 * Game.Do, then read the printed lines, the Screen map of visible texts and the hero's fields. The
 * scene tests finish with NoErrors, so an error the host logged fails them too.
 */
using System.IO;
using System.Linq;
using GoogleMobileAds;
using GoogleMobileAds.Android;
using GoogleMobileAds.Common;
using UnityEngine;
using Xunit;

public class EndTests
{
	/// <summary>
	/// Moves to table 3, takes its money and swipes from 960 to 900, a 60-pixel swipe; the money
	/// flies past an empty row, which costs a life as J16 asserts.
	/// </summary>
	static readonly string[] ThrowIntoEmptyRow3 = { "click Table3", "click Safe3", "wait 0.3", "press 960 540", Game.Swipe(), "release" };

	/// <summary>The last life thrown away: the result panel is up.</summary>
	static Game ResultPanel()
	{
		var game = new Game().Tutorial();
		// With one life left, this single lost throw is the last one, and six seconds give the
		// result panel time to come up.
		Game.Hero.NumLife = 1;
		game.Do(ThrowIntoEmptyRow3);
		game.Do("wait 6");
		return game;
	}

	[Fact]
	public void J16_MoneyFlyingPastOrAZombieAtTheHeroCostsALifeAndTheDayStartsAgain()
	{
		var game = new Game().Tutorial();
		// The count is read before the loss, so the restarted day can be shown to bring back the
		// same number.
		string enemy = game.Screen()["Enemy"];
		var heard = game.Do(ThrowIntoEmptyRow3);
		// The lose sound may come during the throw or in the two seconds after, so both outputs
		// are joined.
		heard.AddRange(game.Do("wait 2"));
		Assert.Contains("sound: lose", heard);
		Assert.Equal(": 4", game.Screen()["Life"]);
		// Find gives null for a missing or inactive object, and the implicit bool turns that into
		// false.
		Assert.False(GameObject.Find("Money"));

		game.Do("wait 2.5");
		Assert.True(Game.Get<LookLevel>("LookLevel").Go);
		game.Do("wait 6");
		var screen = game.Screen();
		Assert.Equal(": 01", screen["Day"]);
		Assert.Equal(enemy, screen["Enemy"]);
		// No result panel while lives remain.
		Assert.DoesNotContain("Hi-Score3", screen.Keys);

		// Waits at most 60 simulated seconds, one at a time, and stops as soon as a life is lost;
		// if none is lost, the assert below fails.
		for (int i = 0; i < 60 && Game.Hero.NumLife == 4; i++) game.Do("wait 1");
		Assert.Equal(3, Game.Hero.NumLife);
		game.NoErrors();
	}

	[Fact]
	public void J17_TheLastLifeShowsTheResultAndOkGoesBackToAFreshMenu()
	{
		var game = ResultPanel();
		var screen = game.Screen();
		Assert.Equal("game_over playing", screen["music"]);
		Assert.Equal(Game.Hero.Scores_Check(Game.Hero.Score), screen["Hi-Score3"]);
		Assert.Equal(": 01", screen["Hi-Score5"]);
		Assert.Equal("OK", screen["Hi-Score6"]);

		game.Do("click Hi-Score6");
		game.Do("click Hi-Score6");
		game.Do("wait 4");
		screen = game.Screen();
		Assert.Equal("Play", screen["TextNewGame"]);
		Assert.Equal("intro playing", screen["music"]);
		Assert.DoesNotContain("Hi-Score3", screen.Keys);
		// A fresh menu means lives, score and the game-over flag are all back to their starting
		// values.
		Assert.Equal(5, Game.Hero.NumLife);
		Assert.Equal(0, Game.Hero.Score);
		Assert.False(Game.Get<RealGameOver>("RealGameOver").Go);
		game.NoErrors();
	}

	[Fact]
	public void J18_SharingSavesTheCounterWritesTheScreenshotAndSharesTheCaption()
	{
		var game = ResultPanel();
		var printed = game.Do("press 1435 202");
		// While the share press is held the OK label is off screen; after release it is back, as
		// checked below.
		Assert.DoesNotContain("Hi-Score6", game.Screen().Keys);
		game.Do("release");
		string path = Assert.Single(Directory.GetFiles(Path.Combine(game.DataPath, "MyScreenShots")));
		// The file name ends in the counter's new value, 1 for the first share.
		Assert.EndsWith("1.jpg", path);
		Assert.Contains(printed, line => line.StartsWith("share: My record in the game") && line.EndsWith(path));
		Assert.Equal(1, PlayerPrefs.GetInt("ScreenS"));
		Assert.Equal("OK", game.Screen()["Hi-Score6"]);

		// A new Game on the same data folder shows the counter is read back at the next start.
		var next = new Game(game.DataPath);
		next.Do("wait 0.1");
		Assert.Equal(1, Game.Hero.ScreenS);
		next.NoErrors();
	}

	[Fact]
	public void J19_RateOpensTheStorePage()
	{
		var game = ResultPanel();
		Assert.Contains("url: https://play.google.com/store/apps/details?id=com.torlerio.financierfree", game.Do("click Hi-Score7"));
		// Only the start of the line is checked for the message form of the rate action.
		Assert.Contains(game.Do("send TextAuthor openInGooglePlay"), line => line.StartsWith("url: market://details?id="));
		game.NoErrors();
	}

	[Fact]
	public void J20_PhoneExtrasGoThroughThePlugin()
	{
		var game = new Game();
		game.Do("wait 0.1");
		Assert.Contains(game.Do("send ScreenANdAdMob ActivateLocalNotification"), line => line.StartsWith("notification: my notification title"));
		// Each toggle prints one line, alternating on and off.
		Assert.Equal(new[] { "immersive: on", "immersive: off" },
			game.Do("send ScreenANdAdMob ImmersiveToggle", "send ScreenANdAdMob ImmersiveToggle"));
		Assert.Equal("share: my subject | my subject content | https://www.urltoshare.com", Assert.Single(game.Do("send ScreenANdAdMob ShareText")));
		game.NoErrors();
	}

	/// <summary>
	/// Keeps only the failure message; the other events are ignored.
	/// </summary>
	class Listener : IAdListener
	{
		public string Failure;
		public void FireAdLoaded() { }
		public void FireAdFailedToLoad(string message) { Failure = message; }
		public void FireAdOpened() { }
		public void FireAdClosing() { }
		public void FireAdClosed() { }
		public void FireAdLeftApplication() { }
	}

	[Fact]
	public void J21_TheFactoryHandsOutAndroidClientsThatReportNoAds()
	{
		var listener = new Listener();
		var banner = GoogleMobileAdsClientFactory.GetGoogleMobileAdsBannerClient(listener);
		Assert.IsType<AndroidBannerClient>(banner);
		banner.LoadAd(new GoogleMobileAds.Api.AdRequest());
		// A banner load reports a failure through the listener.
		Assert.NotNull(listener.Failure);

		var interstitial = GoogleMobileAdsClientFactory.GetGoogleMobileAdsInterstitialClient(listener);
		Assert.IsType<AndroidInterstitialClient>(interstitial);
	}

	[Fact]
	public void LifeRules_OneLifePerLossAndNoPanelWhileLivesAreLeft()
	{
		var game = new Game().Tutorial();
		Game.Hero.GameOver();
		Game.Hero.GameOver();
		Game.Hero.GameOver();
		// Three calls in a row take one life in all, from 5 to 4.
		Assert.Equal(4, Game.Hero.NumLife);
		game.Do("wait 4");
		Assert.False(Game.Get<RealGameOver>("RealGameOver").Go);
		// Four seconds later no panel and no result text show, since lives remain.
		Assert.False(Game.Get<MeshRenderer>("Hi-Score3").enabled);
		Assert.False(Game.Get<GameOver>("GameOver").Go);
		game.NoErrors();
	}
}

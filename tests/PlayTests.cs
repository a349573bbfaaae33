/*
 * Checks play itself: the tutorial, moving between tables, taking money from a safe, throwing it
 * with a swipe, hit zombies, the hives, the next day, pause, leaving a game, and the score and
 * return rules. Tests drive the scene with Game.Do, then read hero fields through Game.Hero,
 * components through Game.Get and visible texts through Screen. Game seeds Random with 7, so
 * spawns and timings come out the same in every run.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests
{
	/// <summary>
	/// Find skips inactive objects, so an object that exists but is hidden also counts as not
	/// active.
	/// </summary>
	static bool Active(string name) { return GameObject.Find(name) != null; }

	static GameObject FirstZombie()
	{
		// Find gives a plain null for no match, so the null-coalescing chain works here even
		// though it bypasses the engine's == rule for destroyed objects.
		return GameObject.Find("Zombie1") ?? GameObject.Find("Zombie2") ?? GameObject.Find("Zombie3");
	}

	[Fact]
	public void J7_NewGameShowsDayOneThenTheTutorialStepByStep()
	{
		var game = new Game().Menu();
		game.Do("click TextNewGame", "wait 2");
		// The day banner shows two seconds after Play, and the game display four seconds later.
		Assert.Equal("Day 01", game.Screen()["Days"]);
		game.Do("wait 4");
		var screen = game.Screen();
		Assert.Equal(": 01", screen["Day"]);
		Assert.Equal(": 5", screen["Life"]);
		Assert.Equal(": 10", screen["Enemy"]);
		Assert.Equal(": 000000", screen["Score"]);
		Assert.Equal("ingame playing", screen["music"]);
		// Each hint appears only after the step before it is done: table, safe, throw, then the
		// next table.
		Assert.True(Active("HintTable1"));

		game.Do("click Table1");
		Assert.True(Active("HintSafe1"));
		game.Do("click Safe1", "wait 0.3");
		Assert.True(Active("HintThrow1"));
		game.Do("press 960 540", Game.Swipe(), "release", "wait 12");
		Assert.True(Active("HintTable3"));
		game.Do("click Table3", "click Safe3", "wait 0.3", "press 960 540", Game.Swipe(), "release", "wait 12");
		Assert.True(Active("HintTable2"));
		game.Do("click Table2", "wait 0.5");

		Assert.False(Game.Get<Training>("Training").enabled);
		Assert.All(Game.Get<Training>("Training").colider, c => Assert.True(c.GetComponent<Collider2D>().enabled));
		// After the tutorial the Training script is off, its colliders are back on and each hive's
		// MyTime is under 100.
		Assert.All(new[] { "Hive1", "Hive2", "Hive3" }, hive => Assert.True(Game.Get<Hive>(hive).MyTime < 100));
		game.NoErrors();
	}

	[Fact]
	public void J8_TablesMoveTheHeroWithASmokePuffOnlyWhenTheTableChanges()
	{
		var game = new Game().Tutorial();
		game.Do("click Table1");
		// Table 1 puts the hero at y 2.3, checked to two decimals.
		Assert.Equal(2.3f, GameObject.Find("Ralmelor").transform.position.y, 2);
		Assert.Equal(1, Game.Hero.MyPosition);
		// The puff is a clone, so its name ends in (Clone).
		Assert.True(Active("Smoke(Clone)"));
		game.Do("wait 1.1");
		Assert.False(Active("Smoke(Clone)"));
		game.Do("click Table1");
		// A click on the table the hero already stands at makes no puff.
		Assert.False(Active("Smoke(Clone)"));
		game.NoErrors();
	}

	[Fact]
	public void J9_OnlyTheSafeAtTheHerosTableGivesMoney()
	{
		var game = new Game().Tutorial();
		// After the tutorial the hero stands at table 2, so the safe at table 1 gives nothing.
		Assert.DoesNotContain("sound: safe", game.Do("click Safe1"));
		Assert.False(Game.Hero.HaveMoney);

		Assert.Contains("sound: safe", game.Do("click Safe2"));
		Assert.True(Game.Hero.HaveMoney);
		game.Do("wait 0.2");
		Assert.Equal("hero_money", Game.Get<SpriteRenderer>("Ralmelor").sprite.name);
		game.NoErrors();
	}

	[Fact]
	public void J10_ASwipeOfFifteenPixelsThrowsFromTheHerosRow()
	{
		var game = new Game().Tutorial();
		// Swipe(14) moves from 960 to 946, 14 pixels, one short of a throw; the money stays with
		// the hero.
		game.Do("click Safe2", "wait 0.3", "press 960 540", Game.Swipe(14), "release", "wait 1");
		Assert.False(Game.Get<Thrower>("Thrower2").Go);
		Assert.True(Game.Hero.HaveMoney);

		// Swipe(15) moves to 945, and that is enough to throw.
		Assert.Contains("sound: swipe", game.Do("press 960 540", Game.Swipe(15), "release", "wait 0.6"));
		var money = GameObject.Find("Money");
		// The thrown money is parented to Zombies and flies in the hero's row at y -0.72.
		Assert.Equal("Zombies", money.transform.parent.name);
		Assert.Equal(-0.72f, money.transform.position.y, 2);
		Assert.False(Game.Hero.HaveMoney);
		game.NoErrors();
	}

	[Fact]
	public void J11_AHitZombieTurnsHappyScoresAndWalksBackToItsHive()
	{
		var game = new Game().Tutorial();
		var zombie = FirstZombie().GetComponent<Zombie>();
		int score = Game.Hero.Score;
		game.Do("click Safe2", "wait 0.3", "press 960 540", Game.Swipe(), "release", "wait 1.5");
		Assert.True(zombie.Healthy);
		// An x scale of -1 shows the zombie has turned round.
		Assert.Equal(-1f, zombie.transform.localScale.x);
		Assert.Equal(": 07", game.Screen()["Enemy"]);
		Assert.Equal(score + zombie.MyPrice, Game.Hero.Score);
		Assert.Equal(Game.Hero.Scores_Check(Game.Hero.Score), game.Screen()["Score"]);
		game.Do("wait 10");
		// The == operator treats a destroyed object as null, so this passes once the zombie has
		// been destroyed.
		Assert.True(zombie == null);
		game.NoErrors();
	}

	[Fact]
	public void J12_HivesCellEyesAndVoicesRunWhileAGameIsOn()
	{
		var game = new Game().Menu();
		game.Do("click TextNewGame");
		while (FirstZombie() == null) game.Do("wait 0.05");
		Assert.Equal("Hive1", FirstZombie().tag);
		Assert.True(Game.Get<SpriteRenderer>("Table_lamp1").enabled);
		game.Do("wait 0.5");
		// The lamp is lit at the spawn and goes out half a second later.
		Assert.False(Game.Get<SpriteRenderer>("Table_lamp1").enabled);
		game.Do("wait 4");
		// The eyes get a sprite, the cell opens and a voice plays only after about five seconds of
		// play.
		Assert.Null(Game.Get<SpriteRenderer>("eyes").sprite);
		var heard = game.Do("wait 1");
		Assert.Equal("eyes", Game.Get<SpriteRenderer>("eyes").sprite.name);
		Assert.True(Game.Get<SpriteRenderer>("Cell").enabled);
		Assert.Contains("sound: yachejka_otkr", heard);
		Assert.Contains(heard, line => line.StartsWith("sound: voice"));
		Assert.Contains("sound: yachejka_zakr", game.Do("wait 10"));
		Assert.False(Game.Get<SpriteRenderer>("Cell").enabled);
		game.NoErrors();
	}

	[Fact]
	public void J13_TheLastGreedyZombieBringsTheNextDay()
	{
		var game = new Game().Tutorial();
		// With Greed at 1, this one hit ends the day, as the fanfare and the Day 02 banner show.
		Game.Hero.Greed = 1;
		var heard = game.Do("click Safe2", "wait 0.3", "press 960 540", Game.Swipe(), "release", "wait 4");
		Assert.Contains("sound: fanfare", heard);
		Assert.Equal("Day 02", game.Screen()["Days"]);
		game.Do("wait 3");
		var screen = game.Screen();
		Assert.Equal(": 02", screen["Day"]);
		// Day 2 brings 15 enemies, against 10 on day 1.
		Assert.Equal(": 15", screen["Enemy"]);
		Assert.Equal(0.006f, Game.Hero.HiveSpeed, 4);
		Assert.True(Active("Zombies"));
		game.NoErrors();
	}

	[Fact]
	public void J14_PauseStopsEverythingUntilClickedAgain()
	{
		var game = new Game().Tutorial();
		var zombie = FirstZombie();
		game.Do("click Pause");
		// The position is read after pausing, so two more seconds must leave it unchanged.
		float x = zombie.transform.position.x;
		game.Do("wait 2");
		Assert.Equal(x, zombie.transform.position.x);
		var screen = game.Screen();
		Assert.Equal("Pause", screen["PauseText"]);
		Assert.Equal("ingame paused", screen["music"]);

		game.Do("click Pause", "wait 1");
		// The zombie moves again after the second click.
		Assert.True(zombie.transform.position.x > x);
		Assert.DoesNotContain("PauseText", game.Screen().Keys);
		Assert.Equal("ingame playing", game.Screen()["music"]);
		game.NoErrors();
	}

	[Fact]
	public void J15_LeavingAGameAsksFirst_NoPlaysOn_YesResetsToTheMenu()
	{
		var game = new Game().Tutorial();
		game.Do("key Escape");
		Assert.Equal("Exit ?", game.Screen()["Question"]);
		// The question pauses the game, and No unpauses it.
		Assert.True(Game.Hero.PauseGame);
		game.Do("click No");
		Assert.False(Game.Hero.PauseGame);
		Assert.DoesNotContain("Question", game.Screen().Keys);

		game.Do("click Exit", "click Yes", "wait 3");
		var screen = game.Screen();
		Assert.Equal("Play", screen["TextNewGame"]);
		Assert.Equal("intro playing", screen["music"]);
		// Yes brings back the menu with no zombies and with score, lives and day reset to 0, 5 and
		// 1.
		Assert.False(Active("Zombies"));
		Assert.Equal(0, Game.Hero.Score);
		Assert.Equal(5, Game.Hero.NumLife);
		Assert.Equal(1, Game.Hero.Level);
		game.NoErrors();
	}

	[Fact]
	public void ScoreAndDayRules()
	{
		var game = new Game().Tutorial();
		var hero = Game.Hero;
		// Level 11 plus one finished day makes the banner read Day 12.
		hero.Level = 11;
		hero.Greed = 1;
		game.Do("click Safe2", "wait 0.3", "press 960 540", Game.Swipe(), "release", "wait 4");
		Assert.Equal("Day 12", game.Screen()["Days"]);
		game.Do("wait 3");
		Assert.Equal(": 12", game.Screen()["Day"]);

		// The score is shown times ten in six digits: 42 gives 000420 and 99999 gives 999990.
		Assert.Equal(": 000420", hero.Scores_Check(42));
		Assert.Equal(": 999990", hero.Scores_Check(99999));
		// 100000 would need seven digits, so the display stops at 999999, and the hero's Score is
		// set to that cap as well.
		Assert.Equal(": 999999", hero.Scores_Check(100000));
		Assert.Equal(999999, hero.Score);
		hero.Lang = 4;
		// Language 4 changes the prefix from ": " to a single space.
		Assert.Equal(" 000050", hero.Scores_Check(5));
		game.NoErrors();
	}

	[Fact]
	public void ReturnRules_AZombieComesBackGreedyOnlyNumRetTimes()
	{
		var game = new Game().Tutorial();
		var zombie = FirstZombie().GetComponent<Zombie>();
		var back = zombie.GetComponent<Return>();
		back.Ret = true;
		zombie.Bad = true;
		// These three flags together force one return; a tenth of a second later the zombie is no
		// longer Bad, Ret is cleared and it faces the other way.
		back.MainReturn = true;
		game.Do("wait 0.1");
		Assert.False(zombie.Bad);
		Assert.False(back.Ret);
		Assert.Equal(1f, zombie.transform.localScale.x);

		// Set again without Ret and MainReturn, Bad stays true.
		zombie.Bad = true;
		game.Do("wait 0.1");
		Assert.True(zombie.Bad);
		game.NoErrors();
	}
}

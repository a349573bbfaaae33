/*
 * Checks the start menu: the language, sound and music switches, the credits screen and the quit
 * question. Each test opens with Game.Menu, four simulated seconds after start. A new Game built
 * on the same DataPath then shows whether a choice outlives a restart.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void J2_LanguageRelabelsHighlightsAndIsKeptForTheNextStart()
	{
		var game = new Game().Menu();
		game.Do("click TextGerman");
		var screen = game.Screen();
		Assert.Equal("Spielen", screen["TextNewGame"]);
		Assert.Equal("Entwickler", screen["TextAuthor"]);
		Assert.Equal("Deutsch", screen["TextGerman"]);
		// The language label stays English but dimmed, while the chosen German label is lit.
		Assert.Equal("English (dim)", screen["TextLanguage"]);
		Assert.Equal(3, Game.Hero.Lang);

		game.Do("click TextNewGame", "wait 2");
		// The day banner at the start of play uses the chosen language too.
		Assert.Equal("Tag 01", game.Screen()["Days"]);

		var next = new Game(game.DataPath).Menu();
		Assert.Equal("Spielen", next.Screen()["TextNewGame"]);
		next.NoErrors();
	}

	[Fact]
	public void J3_SoundOffDimsIsSavedAndSilencesTheGame()
	{
		var game = new Game().Menu();
		game.Do("click TextSound");
		Assert.Equal("Sound (dim)", game.Screen()["TextSound"]);
		Assert.False(Game.Hero.SoundGame);

		var next = new Game(game.DataPath).Menu();
		Assert.Equal("Sound (dim)", next.Screen()["TextSound"]);
		// The in-game sound switch S starts at alpha 0.2, checked to one decimal, because sound
		// was saved as off.
		Assert.Equal(0.2f, Game.Get<TextMesh>("S").color.a, 1);
		next.Tutorial();
		// No sound line is printed during the whole tutorial.
		Assert.DoesNotContain(next.Output, line => line.StartsWith("sound:"));

		next.Do("click S");
		Assert.True(Game.Hero.SoundGame);
		Assert.Equal("S", next.Screen()["S"]);
		next.NoErrors();
	}

	[Fact]
	public void J4_MusicOffPausesDimsAndIsKeptForTheNextStart()
	{
		var game = new Game().Menu();
		game.Do("click TextMusic");
		var screen = game.Screen();
		Assert.Equal("intro paused", screen["music"]);
		Assert.Equal("Music (dim)", screen["TextMusic"]);

		var next = new Game(game.DataPath).Menu();
		Assert.Equal("intro paused", next.Screen()["music"]);
		next.Do("click TextMusic");
		Assert.Equal("intro playing", next.Screen()["music"]);
		Assert.Equal("Music", next.Screen()["TextMusic"]);
		next.NoErrors();
	}

	[Fact]
	public void J5_CreditsReplaceTheMenuUntilAKeyAfterHalfASecond()
	{
		var game = new Game().Menu();
		game.Do("click TextAuthor");
		var screen = game.Screen();
		Assert.Equal(16, screen.Keys.Count(name => name.StartsWith("CreditsEn")));
		Assert.DoesNotContain("TextNewGame", screen.Keys);
		Assert.DoesNotContain("TextAuthor", screen.Keys);

		game.Do("key Space");
		// A key pressed at once is ignored; after half a second the same key closes the credits.
		Assert.Contains("CreditsEn01", game.Screen().Keys);

		game.Do("wait 0.5", "key Space");
		screen = game.Screen();
		Assert.DoesNotContain("CreditsEn01", screen.Keys);
		Assert.Equal("Play", screen["TextNewGame"]);
		Assert.Equal("Creators", screen["TextAuthor"]);
		game.NoErrors();
	}

	[Fact]
	public void J6_LeavingAsksFirst_NoGoesBack_YesQuits()
	{
		var game = new Game().Menu();
		game.Do("key Escape");
		var screen = game.Screen();
		Assert.Equal("Exit ?", screen["Question"]);
		Assert.Equal("Yes", screen["Yes"]);
		Assert.DoesNotContain("TextNewGame", screen.Keys);
		// The question pauses the intro music, and No resumes it.
		Assert.Equal("intro paused", screen["music"]);

		game.Do("click No");
		screen = game.Screen();
		Assert.DoesNotContain("Question", screen.Keys);
		Assert.Equal("Play", screen["TextNewGame"]);
		Assert.Equal("intro playing", screen["music"]);

		game.Do("click TextExit");
		Assert.Contains("Question", game.Screen().Keys);
		Assert.Contains("quit", game.Do("click Yes"));
		Assert.True(Host.QuitRequested);
		game.NoErrors();
	}

	[Fact]
	public void LanguageRules_UnknownNumbersChangeNoLabel()
	{
		var game = new Game().Menu();
		game.Do("click TextSpanish");
		// Number 5 is not a known language, so the Spanish labels stay.
		Game.Get<Language>("TextLanguage").translate(5);
		Assert.Equal("Jugar", game.Screen()["TextNewGame"]);

		// PlayerPrefs writes its file at once, so the next Game reads 9, an unknown number, and
		// falls back to English.
		PlayerPrefs.SetInt("Language", 9);
		var next = new Game(game.DataPath).Menu();
		Assert.Equal("Play", next.Screen()["TextNewGame"]);
		Assert.Equal("Español", next.Screen()["TextSpanish"]);
		next.NoErrors();
	}
}

/*
 * Checks the first six seconds: after one second only the music line shows, and after six the
 * English menu is up with intro music and Play's collider enabled.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void J1_IntroThenEnglishMenuWithIntroMusic()
	{
		var game = new Game();
		game.Do("wait 1");
		Assert.Equal(new[] { "music" }, game.Screen().Keys);
		game.Do("wait 5");
		var screen = game.Screen();
		Assert.Equal("Play", screen["TextNewGame"]);
		Assert.Equal("Creators", screen["TextAuthor"]);
		Assert.Equal("Sound", screen["TextSound"]);
		Assert.Equal("Music", screen["TextMusic"]);
		Assert.Equal("Exit", screen["TextExit"]);
		Assert.Equal("intro playing", screen["music"]);
		Assert.True(Game.Get<UnityEngine.BoxCollider2D>("TextNewGame").enabled);
		game.NoErrors();
	}
}

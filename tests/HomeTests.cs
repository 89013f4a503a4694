/*
 * Drives scene 0 by taps: the first-launch language choice through to game_C2's colour-name
 * buttons, the settings screen's change of language, and the camera background's colour blend over
 * time.
 */
using UnityEngine;
using Xunit;

public class HomeTests : Scenes {
	// The language buttons, on the language screens: Turkish on the left, English on the right.
	const float turkishX = 300, englishX = 700, languageY = 1000;

	[Theory]
	[InlineData(englishX, 2, "PLAY", "PLAY", "black yellow blue cyan gray green magenta red")]
	[InlineData(turkishX, 1, "OYNA", "cup", "siyah sarı mavi turkuaz gri yesil pembe kırmızı")]
	public void FirstLaunchChoiceOfLanguageReachesTheGame (float x, int saved, string play, string button, string names) {
		// Scenes has deleted the prefs file, so no Language is saved and the language choice is
		// shown.
		Begin(0);
		Assert.NotNull(Shown("Label", "choose language"));
		Engine.Tap(x, languageY);
		Assert.Equal(saved, PlayerPrefs.GetInt("Language"));
		Engine.Frame();
		Assert.NotNull(Shown("Button", play));
		// In the Turkish case the button that reaches scene 2 reads "cup". The load runs at the
		// end of the tap's frame, and only Start has run by then, so a further Frame is needed
		// before the scene's buttons are recorded.
		Tap(button);
		Assert.Equal(2, Engine.level);
		Engine.Frame();
		game_C2 game = Behaviour<game_C2>();
		Assert.Contains(game.trueButton, names.Split(' '));
		Assert.Contains(game.falseButton, names.Split(' '));
		Assert.NotNull(Shown("Button", game.trueButton));
	}

	[Fact]
	public void SettingsChangeTheLanguageAndReturnToTheMenu () {
		PlayerPrefs.SetInt("Language", 2);
		Begin(0);
		Tap("settings");
		Engine.Frame();
		Assert.NotNull(Shown("Label", "change language"));
		Assert.Null(Shown("Button", "PLAY"));
		Engine.Tap(turkishX, languageY);
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("Language"));
		Assert.NotNull(Shown("Button", "OYNA"));
		Assert.Null(Shown("Label", "change language"));
	}

	[Theory]
	[InlineData(0.5f, 1, 0, 0.5f)] // halfway from red to magenta
	[InlineData(2.5f, 0, 0.5f, 1)] // halfway from blue to cyan
	[InlineData(6.52f, 1, 0, 0.5f)] // after 6 s it starts again from red
	public void BackgroundBlendsOneColourASecond (float seconds, float r, float g, float b) {
		PlayerPrefs.SetInt("Language", 2);
		Engine.Load(0);
		// Wait(0.5f) runs 25 frames, and red (1, 0, 0) blended halfway to magenta (1, 0, 1) gives
		// (1, 0, 0.5). Wait(6.52f) runs 326 frames.
		Engine.Wait(seconds);
		Color background = Engine.camera.backgroundColor;
		Assert.Equal(r, background.r, 0.03);
		Assert.Equal(g, background.g, 0.03);
		Assert.Equal(b, background.b, 0.03);
	}
}

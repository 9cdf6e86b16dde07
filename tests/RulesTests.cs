/*
 * Checks the rules of UIClass, Languages and GartavikUI directly, without starting the player.
 * ScreenOf sets the static Screen size before GetUIMode, so the screen class and rotation come
 * from that size. The size stays set for whichever test runs next.
 */
using System;
using UnityEngine;
using Xunit;

public class RulesTests {
	static UIClass ScreenOf(int width, int height) {
		Screen.width = width;
		Screen.height = height;
		UIClass ui = new UIClass();
		ui.GetUIMode();
		return ui;
	}

	[Fact]
	public void ScreenClassAndRotationFollowTheScreenSize() {
		UIClass ui = ScreenOf(1920, 1080);
		Assert.Equal(UIModes.Android1080, ui.UIMode);
		Assert.Equal(Rotations.Landscape, ui.Rotation);
		ui = ScreenOf(800, 1232);
		Assert.Equal(UIModes.Android800, ui.UIMode);
		Assert.Equal(Rotations.Portrait, ui.Rotation);
	}

	[Fact]
	public void AnUnlistedSizeTakesTheNearestEntry() {
		// Neither 1366×768 nor its portrait form is a listed size, yet both give the same class,
		// so orientation does not change the nearest match.
		Assert.Equal(UIModes.Android800, ScreenOf(1366, 768).UIMode);
		Assert.Equal(UIModes.Android800, ScreenOf(768, 1366).UIMode);
	}

	[Fact]
	public void TestModeOverridesTheScreen() {
		Screen.width = 1920;
		Screen.height = 1080;
		// testMode wins even though the 1920×1080 screen alone gives Android1080, as the first
		// test shows.
		UIClass ui = new UIClass { testMode = true, UITestMode = UIModes.IphonePlus };
		ui.GetUIMode();
		Assert.Equal(UIModes.IphonePlus, ui.UIMode);
	}

	[Fact]
	public void AtlasCoordsAndUpsize() {
		UIClass ui = new UIClass();
		Assert.Equal(new Rect(0.75f, 0.875f, 0.125f, 0.125f), ui.GetCoords("UKFlag"));
		// An unknown icon name gives a small fallback rect instead of throwing.
		Assert.Equal(new Rect(0.9f, 0.9f, 0.05f, 0.05f), ui.GetCoords("NoSuchIcon"));
		// The rect is doubled about its centre: the 20×20 rect centred on (20, 20) becomes 40×40
		// starting at (0, 0).
		Assert.Equal(new Rect(0, 0, 40, 40), ui.Upsize(new Rect(10, 10, 20, 20), 2));
	}

	[Fact]
	public void TextsFollowTheLanguageAndUnknownOnesGetEnglish() {
		Languages languages = new Languages { language = "German" };
		Assert.StartsWith("Starker", languages.GetHotSpot_label(3));
		Assert.Equal("SPEZIFIKATIONEN", languages.GetInfoText_spec());
		Assert.EndsWith("Parametern abweichen.", languages.GetInfoText_disclaimer());
		languages.language = "French";
		Assert.Equal("CONTINUER", languages.GetStartText_continue());
		languages.language = "Polish";
		Assert.Equal("http://www.moto-pl.example/2014_V-Strom_1000_ABS.html", languages.GetInfoText_link());
		languages.language = "Dutch";
		Assert.Equal("GO TO MOTO-NL.EXAMPLE", languages.GetInfoText_linkLabel());
		languages.language = "Swedish";
		Assert.Equal("SHOW INTRO", languages.GetInfoText_startLabel());
	}

	[Fact]
	public void AHotspotLabelOutOfRangeThrows() {
		// An index past the labels throws rather than falling back to English.
		Assert.Throws<IndexOutOfRangeException>(() => new Languages().GetHotSpot_label(6));
	}

	[Fact]
	public void WebsitePromptBreaksOnlyOnNarrowScreenClasses() {
		Languages languages = new Languages { uiClass = new UIClass { UIMode = UIModes.IPhone5 } };
		Assert.Contains(",\nPLEASE VISIT", languages.GetInfoText_stringC());
		languages.uiClass.UIMode = UIModes.IpadRetina;
		Assert.Contains(", PLEASE VISIT", languages.GetInfoText_stringC());
		languages.uiClass.UIMode = UIModes.IphonePlus;
		Assert.Contains(", PLEASE VISIT", languages.GetInfoText_stringC());
	}

	[Fact]
	public void GetRadialGivesThePointAtThatAngle() {
		// Centre (5, 5), radius 10 and 90° give (5 + 10·cos 90°, 5 + 10·sin 90°) = (5, 15).
		Vector2 point = new GartavikUI().GetRadial(5, 5, 10, 90);
		Assert.Equal(5f, point.x, 4);
		Assert.Equal(15f, point.y, 4);
	}
}

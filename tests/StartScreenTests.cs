/*
 * Drives the start screen, which the player opens when Play gets no --scene. The tests check the
 * gui layout at the default 1024×768 and in portrait, what clicks on its buttons do, and how the
 * device or editor language is chosen and stored in PlayerPrefs. Rects are given as fractions of W
 * and H, the default screen size.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartScreenTests {
	const float W = 1024, H = 768;

	[Fact]
	public void DrawsTargetLogoButtonsAndInstructionsForTheScreenClass() {
		Host.Play("", "gui");
		Assert.Equal(new Rect(W * 0.52f, H * 0.23f, W * 0.48f, H * 0.513f), Host.Drawn("target").rect);
		Assert.Equal(new Rect(W * 0.033f, H * 0.059f, W * 0.289f, H * 0.217f), Host.Drawn("productLogo").rect);
		Assert.Equal(2, Engine.gui.Count(c => c.content.StartsWith("Icons_map (x:0, y:0.125, width:0.5")));
		Assert.Equal("InvisibleButton_Ipad", Host.Drawn("GET TARGET").style);
		Assert.Equal(new Rect(W * 0.728f, H * 0.89f, W * 0.243f, H * 0.066f), Host.Drawn("CONTINUE").rect);
		Assert.Equal("BoldLabel_Ipad", Host.Drawn("IN ORDER TO VIEW THE V-STROM").style);
		Assert.DoesNotContain(Engine.gui, c => c.style == "InvisibleButton");
	}

	[Fact]
	public void PortraitReplacesTheLayout() {
		Host.Play("--screen 768x1024", "gui");
		// At 768×1024 the width is H and the height is W, so the fractions use them swapped.
		Assert.Equal(new Rect(H * 0.3f, W * 0.28f, H * 0.7f, W * 0.505f), Host.Drawn("target").rect);
		Assert.Equal(new Rect(H * 0.624f, W * 0.895f, H * 0.324f, W * 0.051f), Host.Drawn("CONTINUE").rect);
	}

	[Fact]
	public void GetTargetOpensTheLanguagesLink() {
		// The click lands on GET TARGET, so the link comes from the German texts.
		string output = Host.Play("--language German", "click 100 700");
		Assert.Contains("OpenURL: http://www.moto-eu.example/arapp-dl1000/arappdl1000_target.pdf", output);
	}

	[Fact]
	public void ContinueFadesOutThenLoadsTheBikeKeepingTheLoader() {
		// The fade is half done after 16 frames; the level loads on the 32nd, one second after the
		// click.
		Host.Play("", "click 800 700", "frames 16");
		GUICall button = Host.Drawn("CONTINUE");
		Assert.False(button.enabled);
		Assert.Equal(0.5f, button.alpha);
		Assert.DoesNotContain("level loaded: GartavikBike", Host.Run("frames 15"));
		Assert.Contains("level loaded: GartavikBike", Host.Run("frames 1"));
		Assert.Null(GameObject.Find("StartScreen"));
		Assert.NotNull(GameObject.Find("/BikeLoader2(Clone)/Exhaust(Clone)"));
		Assert.NotNull(GameObject.Find("UICamera"));
	}

	[Fact]
	public void FlagsInTheEditorSetAndStoreTheLanguage() {
		// In the editor the flags are drawn along the top; x 790 picks French and x 960 picks
		// German.
		Host.Play("--editor", "click 790 30");
		Assert.Equal("French", Host.Get<Languages>("StartScreen").language);
		Assert.Contains("Language\tFrench", Host.Prefs());
		Host.Run("click 960 30");
		Assert.Equal("German", Host.Get<Languages>("StartScreen").language);
	}

	[Fact]
	public void AFrenchDeviceStoresFrench() {
		Host.Play("--language French", "frames 1");
		Assert.Equal("French", Host.Get<Languages>("StartScreen").language);
		Assert.Contains("Language\tFrench", Host.Prefs());
	}

	[Fact]
	public void AnUnlistedLanguageFallsBackToEnglish() {
		// Spanish has no texts, so English is chosen and stored, and the English button label is
		// drawn.
		Host.Play("--language Spanish", "gui");
		Assert.Equal("English", Host.Get<Languages>("StartScreen").language);
		Assert.Contains("Language\tEnglish", Host.Prefs());
		Assert.Contains(Engine.gui, c => c.content == "CONTINUE");
	}

	[Fact]
	public void GermanInstructionsKeepTheirWordsWhole() {
		Host.Play("--language German", "gui");
		Assert.Contains("\nBENÖTIGEN SIE EINEN AUSDRUCK DES MARKERS.\nOHNE DEN AUSDRUCK KÖNNEN SIE\n", Host.Drawn("UM DIE V-STROM").content);
	}
}

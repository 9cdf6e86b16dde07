/*
 * Plays the bike scene through Host, which starts the player with options and runs text commands
 * (frames, send, click, gui), then checks scene objects, public fields of the scripts and the
 * player's output. Every test begins with its own Host.Play. Timing checks count frames at 1/32 of
 * a second each, so 16 frames make half a second and 32 make one.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class BikeSceneTests {
	const string Bike = "--scene GartavikBike";

	[Fact]
	public void BikeLoaderBuildsItsPartsAfterHalfASecondFourFramesApart() {
		// No --scene option, so the player starts on its default scene, and the loader is already
		// there after 16 frames.
		Host.Play("", "frames 16");
		BikeLoader loader = GameObject.FindWithTag("BikeLoader2").GetComponent<BikeLoader>();
		Assert.Null(GameObject.Find("/BikeLoader2(Clone)/Seat(Clone)"));
		// The 17th frame is the first past half a second, and it brings the seat with loaded at
		// 0.5.
		Host.Run("frames 1");
		Assert.NotNull(GameObject.Find("/BikeLoader2(Clone)/Seat(Clone)"));
		Assert.Equal(0.5f, loader.loaded);
		Host.Run("frames 2");
		Assert.Null(GameObject.Find("Exhaust(Clone)"));
		// Four frames after the seat, the exhaust follows and loaded reaches 1.
		Host.Run("frames 1");
		Assert.Equal(1f, loader.loaded);
		Assert.NotNull(GameObject.Find("/BikeLoader2(Clone)/Exhaust(Clone)"));
	}

	[Fact]
	public void InstantiateSceneCopiesThePrefabUnderItsOwnName() {
		Host.Play(Bike);
		Assert.Null(GameObject.Find("Environment"));
		Host.Run("frames 1");
		// Environment has no (Clone) suffix, unlike the loader's parts.
		Assert.NotNull(GameObject.Find("/Environment/Ground"));
	}

	[Fact]
	public void StartCreatesLoadersResetsMaterialsAndChoosesLanguageAndPaints() {
		Host.Play(Bike + " --language German");
		// This is set after Play but before any frames command, so the later frames see the
		// right-hand landscape.
		Screen.orientation = ScreenOrientation.LandscapeRight;
		GartavikUI ui = Host.Get<GartavikUI>("UICamera");
		Assert.NotNull(GameObject.FindWithTag("BikeLoader1"));
		Assert.Equal(new Color(0.98f, 0.978f, 0.971f, 1f), ui.bikeMaterial.values["_Color"]);
		Assert.Equal(0.757f, ui.bikeMaterial.values["_Shininess"]);
		Host.Run("frames 20");
		Assert.Equal(1, ui.languageSelected);
		Assert.Equal(4, ui.paintColours.Length);
		Assert.Equal(0f, ui.targetRotate);
		Host.Run("frames 1");
		Assert.Equal(0.65f, ui.arTrackingFade);
		Assert.Equal(180f, ui.targetRotate);
	}

	[Fact]
	public void HotspotsBehindTheBodyAreHidden() {
		Host.Play(Bike, "frames 30");
		bool[] visible = Host.Get<GartavikUI>("UICamera").hotspots.Select(h => h.visible).ToArray();
		Assert.Equal(new[] { false, false, true, true, true, false }, visible);
	}

	[Fact]
	public void AccessoriesAndTheirReplacementsTakeOppositeStates() {
		Host.Play(Bike, "frames 30");
		// Both are looked up before the send, because FindWithTag finds only objects active in
		// their hierarchy and the send switches one of them off.
		GameObject on = GameObject.FindWithTag("Accessories"), off = GameObject.FindWithTag("AccessoriesOff");
		Host.Run("send UICamera SetActiveAccessories false");
		Assert.False(on.activeSelf);
		Assert.True(off.activeSelf);
		Host.Run("send UICamera SetActiveAccessories true");
		Assert.True(on.activeSelf);
		Assert.False(off.activeSelf);
	}

	[Fact]
	public void PlayMoviePlaysTheClipFullScreen() {
		// The background colour ends the report, so only the part before it is matched.
		Assert.Contains("movie played: Gartavik_comp.mp4 (Full, AspectFit", Host.Play(Bike, "send UICamera PlayMovie"));
	}

	[Fact]
	public void ScreenshotIsSavedInTheAlbum() {
		Host.Play(Bike, "frames 1", "send UICamera takeScreenshotThenOpenActivity", "frames 2");
		GartavikUI ui = Host.Get<GartavikUI>("UICamera");
		// The album folder sits under this test's own data folder, so exactly one PNG means this
		// test saved it.
		Assert.Single(Directory.GetFiles(Path.Combine(Host.data, "Gartavik Vstrom 1000 AR"), "*.png"));
		Assert.True(ui.snapShotting);
		Host.Run("frames 4");
		Assert.False(ui.snapShotting);
	}

	[Fact]
	public void BlendCameraStartsInARAndBlendsToTheFreeCamera() {
		Host.Play(Bike, "frames 1");
		BlendCamera blend = Host.Get<BlendCamera>("BlendCamera");
		Assert.True(blend.arMode);
		Assert.Same(blend.arCam.camera, blend.gartavikUI.UICam);
		// Seventeen frames into the switch, the blend is still running; sixteen more frames end
		// it.
		Host.Run("send BlendCamera TrackingLostOverride true", "frames 17");
		Assert.True(blend.switchMode);
		Assert.Equal(0.25f, blend.backImage.color.a);
		Assert.False(blend.lightingFree1.activeSelf);
		Host.Run("frames 16");
		Assert.False(blend.switchMode);
		Assert.False(blend.camera.enabled);
		Assert.True(blend.freeCam.camera.enabled);
		Assert.Same(blend.freeCam.camera, blend.gartavikUI.UICam);
		Assert.Equal(0.5f, blend.backImage.color.a);
		Assert.True(blend.lightingFree2.activeSelf);
		Assert.False(blend.lightingBlend1.activeSelf);
	}

	[Fact]
	public void TrackingEventsPassThroughDefaultTrackingToTheBlender() {
		// Forty frames is more than the 33 the blend takes in the test above, so tracking is found
		// again while the free camera is in charge.
		Host.Play(Bike, "frames 1", "send BlendCamera TrackingLostOverride true", "frames 40", "send ARCamera TrackingFound true");
		BlendCamera blend = Host.Get<BlendCamera>("BlendCamera");
		Assert.True(blend.arMode && blend.arTracking && blend.arCam.camera.enabled);
		Assert.True(blend.lightingAR1.activeSelf);
		Host.Run("send ARCamera TrackingLost false");
		Assert.False(blend.arTracking);
		Assert.True(blend.arMode);
	}

	[Fact]
	public void TrackerCallsReachTheDeviceAndQualityComesBack() {
		Host.Play(Bike);
		ARTracker tracker = Host.Get<ARTracker>("ARCamera");
		Assert.Contains("AR tracker: DisableAR(True); AR off", Host.Run("send ARCamera SwitchAROff"));
		Host.Run("send ARCamera SwitchAROn", "send ARCamera StartUserTracking");
		Assert.True(tracker.arEnabled && tracker.scanning);
		Assert.Contains("UT_BuildTarget", Host.Run("send ARCamera BuildUserTracking", "send ARCamera StopUserTracking"));
		Assert.False(tracker.scanning);
		// The value is set directly on the tracker; the send must carry it across to
		// DefaultTracking on the same object.
		tracker.frameQuality = 1;
		Host.Run("send ARCamera GetUserTrackingQuality");
		Assert.Equal(1, Host.Get<DefaultTracking>("ARCamera").userQuality);
	}

	[Fact]
	public void CarCamAroundOrbitsAtFiveMetresSettlingToItsHeight() {
		Host.Play(Bike, "frames 96");
		Transform cam = GameObject.Find("FreeCamera").transform;
		// 96 frames at 1/32 s make the three seconds that the angle check below assumes.
		Assert.Equal(3f, cam.GetComponent<CarCamAround>().rot);
		Assert.Equal(5f, (float)Math.Sqrt(cam.position.x * cam.position.x + cam.position.z * cam.position.z), 1);
		Assert.Equal(1.25f, cam.position.y, 2);
		// Three seconds from -45 degrees at 30 a second puts the camera at -135 degrees, behind it.
		Assert.Equal(3.54f, cam.position.x, 0.3f);
		Assert.Equal(3.54f, cam.position.z, 0.3f);
	}

	[Fact]
	public void BackdropSpinsAndScrollsBySpeedPerSecond() {
		Host.Play(Bike, "frames 1");
		GameObject backdrop = GameObject.Find("Backdrop");
		float start = backdrop.transform.eulerAngles.y;
		Host.Run("frames 32");
		// Adding 360 before the modulo keeps the change positive if the angle wraps past 0.
		Assert.Equal(10f, (backdrop.transform.eulerAngles.y - start + 360) % 360, 3);
		// The timer has run 33 frames (1 + 32) at 0.1 a second: 0.1 × 33/32.
		Assert.Equal(0.1f * 33 / 32, (float)backdrop.renderer.material.values["_EnvTimer"], 5);
		backdrop.GetComponent<SetScrollSpeed>().flipDirection = true;
		Host.Run("frames 32");
		// Run in reverse for 32 frames, the timer loses 0.1, leaving 0.1 × 33/32 − 0.1 = 0.1/32.
		Assert.Equal(0.1f / 32, (float)backdrop.renderer.material.values["_EnvTimer"], 4);
	}

	[Fact]
	public void TrialDrawsTheWholeAtlasOverTheScreen() {
		Host.Play("--scene Trial", "gui");
		// The rect is the whole default 1024×768 screen, and the content shows the full texture
		// coordinates from 0 to 1.
		Assert.Equal(new Rect(0, 0, 1024, 768), Host.Drawn("Icons_map").rect);
		Assert.Equal("Icons_map (x:0, y:0, width:1, height:1)", Host.Drawn("Icons_map").content);
	}
}

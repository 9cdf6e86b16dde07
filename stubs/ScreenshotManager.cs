// Replacement for the outside screenshot plug-in, which can't be had here: the members that
// GartavikUI.CaptureSnapshot calls. Save waits for the end of the frame, captures the screen and
// writes it as <persistentDataPath>/<albumName>/<fileName>.png, then sets saved.
using System.Collections;
using System.IO;
using UnityEngine;

public class ScreenshotManager : MonoBehaviour {
	public static bool saved;

	public static IEnumerator Save(string fileName, string albumName) {
		yield return new WaitForEndOfFrame();
		// The engine stand-in has no renderer, so the capture is a blank image of the screen's size.
		byte[] png = new Texture2D(Screen.width, Screen.height).EncodeToPNG();
		string folder = Path.Combine(Application.persistentDataPath, albumName);
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, fileName + ".png");
		File.WriteAllBytes(path, png);
		Engine.Report("file written: " + path);
		saved = true;
	}
}

// Stand-in for Unity's device, application and timing API (UnityEngine), which is not rebuilt here:
// only what the scripts in src/ call. The host sets the device's values; what the device would do
// (open a link, play a movie, load a level) is reported to Engine.log.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public enum ScreenOrientation { Portrait, LandscapeLeft, LandscapeRight }

	public enum SystemLanguage {
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
		Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean,
		Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
		Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, Unknown
	}

	public enum FullScreenMovieControlMode { Full }

	public enum FullScreenMovieScalingMode { AspectFit }

	public static class Screen {
		public static int width = 1024;
		public static int height = 768;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
	}

	public static class SystemInfo {
		public static string deviceUniqueIdentifier = "";
	}

	public static class Time {
		/// <summary>
		/// Stays at 1/32 second unless the host sets it; Unity measures it each frame.
		/// </summary>
		public static float deltaTime = 1 / 32f;
		public static float time;
	}

	public static class Debug {
		public static void Log(object message) { Engine.Report("Debug.Log: " + message); }
	}

	public static class Application {
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static bool isEditor;
		public static string persistentDataPath = "";

		public static void OpenURL(string url) { Engine.Report("OpenURL: " + url); }

		public static AsyncOperation LoadLevelAsync(string levelName) { return Engine.LoadLevelAsync(levelName); }
	}

	public static class Handheld {
		public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) {
			Engine.Report("movie played: " + path + " (" + controlMode + ", " + scalingMode + ", background " + bgColor + ")");
		}
	}

	// Kept as "key<TAB>value" lines in a file under Application.persistentDataPath.
	public static class PlayerPrefs {
		/// <summary>
		/// Reads and rewrites the whole file on each call; Unity keeps values in memory and writes
		/// them only on PlayerPrefs.Save or on quit.
		/// </summary>
		public static void SetString(string key, string value) {
			string path = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
			Dictionary<string, string> prefs = File.Exists(path)
				? File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
			prefs[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(path, prefs.Select(p => p.Key + "\t" + p.Value));
			Engine.Report("PlayerPrefs: " + key + " = " + value);
		}
	}

	// Loads the PNG of that name from the Resources folder beside the program, as a texture of its size.
	public static class Resources {
		/// <summary>
		/// Ignores the type argument and always gives a Texture2D sized from the PNG header; Unity
		/// loads an asset of the type asked for.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance) {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (!File.Exists(file))
				return null;
			byte[] png = File.ReadAllBytes(file);
			return new Texture2D(BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20))) { name = path };
		}

		/// <summary>
		/// Frees nothing and is done at once, unlike Unity.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
	}

	public class YieldInstruction {
	}

	public sealed class WaitForEndOfFrame : YieldInstruction {
	}

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation : YieldInstruction {
		public bool isDone;
	}

	public sealed class Coroutine : YieldInstruction {
		internal MonoBehaviour owner;
		internal System.Collections.IEnumerator routine;
		internal object wait;
		internal int frame;
		internal float until;
		internal bool done;
	}
}

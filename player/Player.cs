// The start: does Unity's host part with the engine stand-in in stubs/. It sets the device from the
// options, registers the scenes, loads the first one, then runs one command a line from standard
// input and prints what the engine reports.
//   dotnet run --project player -- [--screen WxH] [--language NAME] [--editor] [--scene NAME] [--data DIR]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Setup first resets the engine's static state and the device defaults, then applies the options
/// over them, so a run starts as a 1024x768 English player unless told otherwise. Setup must run
/// before Execute, because every command acts on the scene that Setup loads. Main prints the engine
/// log after Setup, and Execute prints it after each command. Inspect walks public fields by
/// reflection, through arrays and [Serializable] objects.
/// </summary>
public static class Player {
	static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

	public static void Main(string[] args) {
		Setup(args);
		Print(Console.Out);
		string line;
		// Reading stops at end of input or at a line that reads quit once trimmed; quit itself is
		// never executed.
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			Execute(line, Console.Out);
	}

	public static void Setup(string[] args) {
		Engine.Reset();
		Screen.width = 1024;
		Screen.height = 768;
		Application.systemLanguage = SystemLanguage.English;
		Application.isEditor = false;
		Application.persistentDataPath = Path.Combine(AppContext.BaseDirectory, "data");
		SystemInfo.deviceUniqueIdentifier = "player";
		string scene = "Start";
		for (int i = 0; i < args.Length; i++) {
			switch (args[i]) {
				case "--screen":
					// WxH form, so 800x600 sets width 800 and height 600; a missing value or a
					// size without x throws out of Setup.
					string[] size = args[++i].Split('x');
					Screen.width = int.Parse(size[0]);
					Screen.height = int.Parse(size[1]);
					break;
				case "--language": Application.systemLanguage = Enum.Parse<SystemLanguage>(args[++i]); break;
				case "--editor": Application.isEditor = true; break;
				case "--scene": scene = args[++i]; break;
				case "--data": Application.persistentDataPath = args[++i]; break;
				default: throw new ArgumentException("unknown option " + args[i]);
			}
		}
		// Uses the final size: 1024x768 gives LandscapeLeft, and a square 600x600 gives Portrait.
		Screen.orientation = Screen.width > Screen.height ? ScreenOrientation.LandscapeLeft : ScreenOrientation.Portrait;
		// Registering must come first: LoadScene looks the name up in Engine.scenes, so an
		// unregistered --scene name throws there.
		Scenes.Register();
		Engine.LoadScene(scene);
	}

	public static void Execute(string line, TextWriter output) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		try {
			switch (words[0]) {
				case "frames":
					// frames 3 runs three frames with no click; 0 or a negative count runs none.
					for (int i = int.Parse(words[1]); i > 0; i--)
						Engine.Frame();
					break;
				case "gui":
					// Frame clears Engine.gui at its start, so only this frame's GUI calls are
					// printed.
					Engine.Frame();
					foreach (GUICall call in Engine.gui)
						output.WriteLine(call);
					break;
				case "click":
					Engine.Frame(new Vector2(float.Parse(words[1], Invariant), float.Parse(words[2], Invariant)));
					break;
				case "send":
					// send Name Method value: the value words are rejoined with single spaces and
					// typed by Argument; with no value the method gets none.
					if (words.Length > 3)
						Find(words[1]).SendMessage(words[2], Argument(string.Join(" ", words.Skip(3))));
					else
						Find(words[1]).SendMessage(words[2]);
					break;
				case "inspect":
					Inspect(Find(words[1]), output);
					break;
				default:
					output.WriteLine("unknown command: " + words[0]);
					break;
			}
		}
		catch (Exception e) {
			// A failure becomes one error line, and the engine log is still printed below it.
			output.WriteLine("error: " + e.Message);
		}
		Print(output);
	}

	static void Print(TextWriter output) {
		foreach (string message in Engine.log)
			output.WriteLine(message);
		Engine.log.Clear();
	}

	static GameObject Find(string path) {
		// Engine.Find skips inactive objects, so an inactive one is reported as missing.
		GameObject found = GameObject.Find(path);
		if (found == null)
			throw new ArgumentException("no active object " + path);
		return found;
	}

	static object Argument(string text) {
		// Tried as bool, then int, then float, then text: true gives a bool, 3 an int, 3.5 a
		// float, red car a string.
		if (bool.TryParse(text, out bool flag))
			return flag;
		if (int.TryParse(text, NumberStyles.Integer, Invariant, out int whole))
			return whole;
		if (float.TryParse(text, NumberStyles.Float, Invariant, out float number))
			return number;
		return text;
	}

	static void Inspect(GameObject target, TextWriter output) {
		output.WriteLine(target.name + " active=" + target.activeSelf + " position=" + target.transform.position + " rotation=" + target.transform.eulerAngles);
		foreach (Component c in target.GetComponents<Component>().Where(c => !(c is Transform))) {
			output.WriteLine("  " + c.GetType().Name);
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				Field("    " + f.Name, f.GetValue(c), output);
		}
	}

	// Arrays item by item, [Serializable] items field by field.
	static void Field(string label, object value, TextWriter output) {
		// Labels grow per level, as in items[0].name; strings and Unity objects print whole.
		if (value is Array items) {
			for (int i = 0; i < items.Length; i++)
				Field(label + "[" + i + "]", items.GetValue(i), output);
		}
		else if (value != null && !(value is string || value is UnityEngine.Object) && value.GetType().IsClass && value.GetType().IsDefined(typeof(SerializableAttribute), false)) {
			foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				Field(label + "." + f.Name, f.GetValue(value), output);
		}
		else
			output.WriteLine(label + " = " + Show(value));
	}

	static string Show(object value) {
		if (value is Material m)
			return m.name + " {" + string.Join(", ", m.values.Select(p => p.Key + "=" + Convert.ToString(p.Value, Invariant))) + "}";
		if (value is UnityEngine.Object o)
			return !o ? "null" : o is Component ? o.name + " (" + o.GetType().Name + ")" : o.name;
		return value == null ? "null" : Convert.ToString(value, Invariant);
	}
}

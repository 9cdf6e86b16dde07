// Stand-in for Unity's player loop, not part of Unity's API: the host (player/) registers scenes,
// loads the first one and drives frames, and reads what the engine reports. Each frame: Start for
// new scripts, Update, coroutines waiting on null, seconds, an AsyncOperation or a Coroutine,
// LateUpdate, OnGUI (one pass; GUI.skin, color and enabled reset for each script), coroutines
// waiting on WaitForEndOfFrame, then Destroy and a pending level load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct GUICall {
		public string kind;
		public Rect rect;
		public string content;
		public string style;
		public float alpha;
		public bool enabled;

		public override string ToString() {
			return kind + " " + rect + " \"" + content + "\"" + (style == null ? "" : " style=" + style) +
				" alpha=" + alpha.ToString(CultureInfo.InvariantCulture) + (enabled ? "" : " disabled");
		}
	}

	public static class Engine {
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly List<string> log = new List<string>();
		public static readonly List<GUICall> gui = new List<GUICall>();
		static int frameCount;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> doomed = new List<Object>();
		static string pendingLevel;
		static AsyncOperation pendingLoad;
		static bool loading;

		public static void Report(string message) { log.Add(message); }

		public static void Reset() {
			objects.Clear(); coroutines.Clear(); doomed.Clear(); scenes.Clear(); log.Clear(); gui.Clear();
			pendingLoad = null;
			frameCount = 0;
			Time.time = 0;
		}

		// A prefab stays outside the scene: it gets no messages and is only copied by Instantiate.
		public static GameObject Prefab(string name) {
			return new GameObject(name) { prefab = true };
		}

		internal static IEnumerable<GameObject> Scene() {
			return objects.Where(o => !o.destroyed && !Root(o).prefab).ToList();
		}

		static GameObject Root(GameObject o) {
			return o.transform.parent == null ? o : Root(o.transform.parent.gameObject);
		}

		internal static Component Attach(GameObject owner, Component component) {
			component.owner = owner;
			owner.components.Add(component);
			return component;
		}

		// Awake runs once per script, as soon as its object is active in the scene and not being loaded.
		internal static void Wake(GameObject o) {
			if (loading || o.destroyed || Root(o).prefab || !o.activeInHierarchy)
				return;
			foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToArray())
				if (!b.awoken) {
					b.awoken = true;
					Call(b, "Awake");
				}
			foreach (Transform child in o.transform.children.ToArray())
				Wake(child.gameObject);
		}

		public static void LoadScene(string name) {
			foreach (GameObject o in Scene())
				if (o.transform.parent == null && !o.keep)
					Remove(o);
			loading = true;
			try { scenes[name](); }
			finally { loading = false; }
			foreach (GameObject o in Scene())
				if (o.transform.parent == null)
					Wake(o);
			Report("level loaded: " + name);
		}

		public static void Frame(Vector2? click = null) {
			frameCount++;
			Time.time += Time.deltaTime;
			gui.Clear();
			GUI.click = click;
			foreach (MonoBehaviour b in Behaviours(false))
				if (!b.started) {
					b.started = true;
					Call(b, "Start");
				}
			foreach (MonoBehaviour b in Behaviours(true))
				Call(b, "Update");
			Resume(false);
			foreach (MonoBehaviour b in Behaviours(true))
				Call(b, "LateUpdate");
			foreach (MonoBehaviour b in Behaviours(true)) {
				GUI.skin = null;
				GUI.color = Color.white;
				GUI.enabled = true;
				Call(b, "OnGUI");
			}
			Resume(true);
			foreach (Object o in doomed.ToArray())
				Remove(o);
			doomed.Clear();
			if (pendingLoad != null) {
				AsyncOperation op = pendingLoad;
				pendingLoad = null;
				LoadScene(pendingLevel);
				op.isDone = true;
			}
		}

		static List<MonoBehaviour> Behaviours(bool started) {
			return Scene().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>())
				.Where(b => b.enabled && b.awoken && !b.destroyed && (b.started || !started)).ToList();
		}

		static void Call(MonoBehaviour b, string method) {
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (m != null && b)
				Invoke(b, m, null);
		}

		static void Invoke(Component c, MethodInfo m, object[] args) {
			object result;
			try { result = m.Invoke(c, args); }
			catch (TargetInvocationException e) { Report("Exception: " + e.InnerException); return; }
			if (result is IEnumerator routine && c is MonoBehaviour b)
				b.StartCoroutine(routine);
		}

		internal static void SendMessage(GameObject o, string method, object value, bool hasValue) {
			bool received = false;
			foreach (Component c in o.components.ToArray()) {
				MethodInfo m = c.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length <= 1);
				if (m == null || !c)
					continue;
				received = true;
				ParameterInfo[] p = m.GetParameters();
				object arg = hasValue && value is IConvertible && p.Length == 1 && !p[0].ParameterType.IsInstanceOfType(value)
					? Convert.ChangeType(value, p[0].ParameterType, CultureInfo.InvariantCulture) : value;
				Invoke(c, m, p.Length == 0 ? null : new[] { arg });
			}
			if (!received)
				Report("SendMessage " + method + " has no receiver on " + o.name + "!");
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c) {
			bool more;
			try { more = c.routine.MoveNext(); }
			catch (Exception e) { Report("Exception: " + e); more = false; }
			if (!more) {
				c.done = true;
				coroutines.Remove(c);
				return;
			}
			c.wait = c.routine.Current;
			c.frame = frameCount;
			if (c.wait is WaitForSeconds s)
				c.until = Time.time + s.seconds;
		}

		/// <summary>
		/// Nothing here checks whether the owner's object is active, so its coroutines keep running
		/// while it is inactive; Unity stops a script's coroutines when its object is deactivated.
		/// </summary>
		static void Resume(bool endOfFrame) {
			foreach (Coroutine c in coroutines.ToArray()) {
				if (!c.owner) {
					coroutines.Remove(c);
					continue;
				}
				bool ready;
				if (endOfFrame || c.wait is WaitForEndOfFrame)
					ready = endOfFrame && c.wait is WaitForEndOfFrame;
				else if (c.wait is WaitForSeconds)
					ready = Time.time >= c.until;
				else if (c.wait is AsyncOperation op)
					ready = op.isDone;
				else if (c.wait is Coroutine other)
					ready = other.done;
				else
					ready = c.frame < frameCount;
				if (ready)
					Step(c);
			}
		}

		/// <summary>
		/// Only public fields are carried over, and [Serializable] class objects and lists stay
		/// shared with the original; Unity also copies private [SerializeField] fields and gives
		/// the clone its own serializable objects.
		/// </summary>
		internal static GameObject Instantiate(GameObject original) {
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Copy(original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component)
					foreach (FieldInfo f in pair.Key.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
						f.SetValue(pair.Value, Remap(f.GetValue(pair.Key), map));
			Wake(copy);
			return copy;
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject(source.name) { tag = source.tag };
			copy.transform.parent = parent;
			if (!source.activeSelf)
				copy.SetActive(false);
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.components.Where(c => !(c is Transform)))
				map[c] = Attach(copy, (Component)Activator.CreateInstance(c.GetType()));
			foreach (Transform child in source.transform.children)
				Copy(child.gameObject, copy.transform, map);
			return copy;
		}

		// References into the copied hierarchy point at the copy; arrays are copied, other values shared.
		static object Remap(object value, Dictionary<Object, Object> map) {
			if (value is Object o && map.TryGetValue(o, out Object mapped))
				return mapped;
			if (value is Array a) {
				Array b = (Array)a.Clone();
				for (int i = 0; i < a.Length; i++)
					b.SetValue(Remap(a.GetValue(i), map), i);
				return b;
			}
			return value;
		}

		internal static void Destroy(Object o) {
			if (o)
				doomed.Add(o);
		}

		/// <summary>
		/// Removal sends no OnDisable or OnDestroy, which Unity sends to the scripts it destroys.
		/// </summary>
		static void Remove(Object o) {
			if (o is Component c) {
				c.destroyed = true;
				c.owner.components.Remove(c);
				return;
			}
			GameObject g = (GameObject)o;
			foreach (Transform child in g.transform.children.ToArray())
				Remove(child.gameObject);
			g.transform.parent = null;
			g.destroyed = true;
			objects.Remove(g);
		}

		internal static GameObject Find(string path) {
			string[] parts = path.Trim('/').Split('/');
			return Scene().FirstOrDefault(o => o.activeInHierarchy && Matches(o.transform, parts, parts.Length - 1, path.StartsWith("/")));
		}

		static bool Matches(Transform t, string[] parts, int i, bool rooted) {
			if (t == null || t.name != parts[i])
				return false;
			return i == 0 ? !rooted || t.parent == null : Matches(t.parent, parts, i - 1, rooted);
		}

		internal static AsyncOperation LoadLevelAsync(string name) {
			if (!scenes.ContainsKey(name)) {
				Report("Level '" + name + "' couldn't be loaded because it is not registered");
				return null;
			}
			pendingLevel = name;
			return pendingLoad = new AsyncOperation();
		}
	}
}

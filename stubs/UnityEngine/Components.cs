// Stand-in for Unity's built-in components, assets and physics (UnityEngine), which are not rebuilt
// here: only what the scripts in src/ call. There is no renderer: cameras, renderers and textures
// hold their values, and a texture has a size and no pixels.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine {
	public class Camera : Behaviour {
		public float fieldOfView = 60;
	}

	public class GUITexture : Behaviour {
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material;
	}

	public class Material : Object {
		public readonly Dictionary<string, object> values = new Dictionary<string, object>();

		/// <summary>
		/// Unity's Material(string) builds a material from shader source; here the string only
		/// becomes the name.
		/// </summary>
		public Material(string name) { this.name = name; }

		public void SetColor(string propertyName, Color color) { values[propertyName] = color; }
		public void SetFloat(string propertyName, float value) { values[propertyName] = value; }
	}

	public class GUISkin : Object {
	}

	public class Texture : Object {
		public int width;
		public int height;
	}

	public class Cubemap : Texture {
	}

	public class Texture2D : Texture {
		public Texture2D(int width, int height) {
			this.width = width;
			this.height = height;
		}

		// A blank (black) RGB image of the texture's size.
		public byte[] EncodeToPNG() {
			MemoryStream data = new MemoryStream();
			using (ZLibStream z = new ZLibStream(data, CompressionLevel.Optimal, true))
				z.Write(new byte[(width * 3 + 1) * height]);
			byte[] header = new byte[13];
			BinaryPrimitives.WriteInt32BigEndian(header, width);
			BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
			header[8] = 8;
			header[9] = 2;
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			Chunk(png, "IHDR", header);
			Chunk(png, "IDAT", data.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void Chunk(Stream png, string type, byte[] body) {
			byte[] chunk = new byte[body.Length + 12];
			BinaryPrimitives.WriteInt32BigEndian(chunk, body.Length);
			Encoding.ASCII.GetBytes(type).CopyTo(chunk, 4);
			body.CopyTo(chunk, 8);
			uint crc = 0xFFFFFFFF;
			for (int i = 4; i < chunk.Length - 4; i++) {
				crc ^= chunk[i];
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? crc >> 1 ^ 0xEDB88320 : crc >> 1;
			}
			BinaryPrimitives.WriteUInt32BigEndian(chunk.AsSpan(chunk.Length - 4), ~crc);
			png.Write(chunk);
		}
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class SphereCollider : Collider {
		public Vector3 center;
		public float radius = 0.5f;
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public static class Physics {
		// The nearest collider whose surface the segment enters; one that holds the start is not hit.
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo) {
			hitInfo = default(RaycastHit);
			float best = float.MaxValue;
			Vector3 d = end - start;
			foreach (GameObject o in Engine.Scene())
				foreach (SphereCollider s in o.GetComponents<SphereCollider>()) {
					if (!o.activeInHierarchy || !s.enabled)
						continue;
					Vector3 m = start - (o.transform.position + s.center);
					float a = Dot(d, d), b = Dot(m, d), c = Dot(m, m) - s.radius * s.radius;
					float disc = b * b - a * c;
					if (c < 0 || disc < 0)
						continue;
					float t = (-b - (float)Math.Sqrt(disc)) / a;
					if (t >= 0 && t <= 1 && t < best) {
						best = t;
						hitInfo.transform = o.transform;
					}
				}
			return best <= 1;
		}

		static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
	}

	public class GUIStyle {
		public string name;

		public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
	}

	// Draws nothing: each call is reported to Engine.gui with the GUI state in force. A button is
	// pressed by the host's click for that frame.
	public static class GUI {
		public static GUISkin skin;
		public static Color color = Color.white;
		public static bool enabled = true;
		internal static Vector2? click;

		static void Report(string kind, Rect rect, string content, GUIStyle style) {
			Engine.gui.Add(new GUICall { kind = kind, rect = rect, content = content, style = style == null ? null : style.name, alpha = color.a, enabled = enabled });
		}

		static string Name(Texture image) { return image ? image.name : "null"; }

		public static void DrawTexture(Rect position, Texture image) { Report("DrawTexture", position, Name(image), null); }

		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) {
			Report("DrawTextureWithTexCoords", position, Name(image) + " " + texCoords, null);
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			Report("Button", position, text, style);
			if (!enabled || click == null || !position.Contains(click.Value))
				return false;
			click = null;
			return true;
		}

		public static void Label(Rect position, string text, GUIStyle style) { Report("Label", position, text, style); }
	}
}

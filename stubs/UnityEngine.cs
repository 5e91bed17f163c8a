// Stand-in for the Unity engine: it draws nothing, but writes each label, button and sound to standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public bool enabled = true;

		public void SendMessage(string methodName)
		{
			// Only non-public instance methods of this object are found, and a missing one is
			// silently skipped, while Unity also calls public methods on every component of the
			// GameObject.
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(this, null);
			}
		}
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
		public override string ToString() { return string.Format("({0:0}, {1:0}, {2:0}, {3:0})", x, y, width, height); }
	}

	public struct Color
	{
		public Color(float r, float g, float b) { }
	}

	public enum TextAnchor { MiddleCenter }
	public class Font { public string name; }
	public class GUIStyleState { public Color textColor; }

	public class GUIStyle
	{
		public Font font;
		public int fontSize;
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin
	{
		public Font font;
		public GUIStyle button = new GUIStyle(), label = new GUIStyle();
	}

	/// <summary>
	/// These are fixed, assignable sizes, while Unity's reflect the display and are read-only.
	/// </summary>
	public static class Screen { public static int width = 1080, height = 1920; }

	public static class GUI
	{
		public static GUISkin skin;
		public static Vector2? mouseUp;

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Console.WriteLine("label {0} {1} {2} \"{3}\"", position, style.font.name, style.fontSize, text);
		}

		public static bool Button(Rect position, string text)
		{
			Console.WriteLine("button {0} {1} \"{2}\"", position, skin.button.fontSize, text);
			return mouseUp.HasValue && position.Contains(mouseUp.Value);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public class AudioSource
	{
		public string name;
		public void Play() { Console.WriteLine("sound \"{0}\"", name); }
	}
}

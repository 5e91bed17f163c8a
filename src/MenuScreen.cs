using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Draws the parts that the menus share
/// </summary>
public static class MenuScreen
{
	/// <summary>
	/// Draws a list of key and value pairs, one row each, at the font size of the skin's label.
	/// </summary>
	public static void DisplayListPair(Dictionary<string, string> list, GUISkin skin, Font keyFont, Font valueFont, Rect rect, Vector2 padding)
	{
		GUIStyle keyStyle = new GUIStyle { font = keyFont, fontSize = skin.label.fontSize };
		GUIStyle valueStyle = new GUIStyle { font = valueFont, fontSize = skin.label.fontSize };
		foreach (KeyValuePair<string, string> pair in list) {
			GUI.Label(Tools.ScaleRect(rect), pair.Key, keyStyle);
			GUI.Label(Tools.ScaleRect(new Rect(rect.x + padding.x, rect.y, rect.width, rect.height)), pair.Value, valueStyle);
			rect.y += rect.height + padding.y;
		}
	}
}

using UnityEngine;

/// <summary>
/// Helpers for the menus
/// </summary>
public static class Tools
{
	/// <summary>
	/// Scales a rect given in fractions of the screen to pixels.
	/// </summary>
	public static Rect ScaleRect(Rect rect)
	{
		return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height);
	}
}

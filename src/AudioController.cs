using UnityEngine;

/// <summary>
/// Plays the menus' sounds
/// </summary>
public class AudioController : MonoBehaviour
{
	public AudioSource buttonSound;

	static AudioController instance;

	void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// Draws a button that plays the button sound when it is pressed.
	/// </summary>
	public static bool ButtonSound(Rect rect, string text)
	{
		if (GUI.Button(rect, text)) {
			instance.buttonSound.Play();
			return true;
		}
		return false;
	}
}

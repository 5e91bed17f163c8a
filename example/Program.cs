/*
 * Seeds the screen height and saved stats from command-line arguments, builds the select mode
 * scene, then draws the stats menu for three frames, with a mouse-up on the back button only in
 * the second frame.
 */
using System;
using UnityEngine;

/// <summary>
/// Does Unity's part for the select mode scene
/// </summary>
public static class Program
{
	static void Main(string[] args)
	{
		string[] statKeys = { "HighestScore", "LongestFly", "MaxBottles", "TotalGames", "TotalDistance", "TotalBottles" };
		// The first argument is the screen height; each later argument fills statKeys in order, so
		// the second sets HighestScore and at most six stat values fit.
		Screen.height = int.Parse(args[0]);
		for (int i = 1; i < args.Length; i++) {
			PlayerPrefs.SetInt(statKeys[i - 1], int.Parse(args[i]));
		}
		StatsMenuController statsMenu = LoadScene();
		for (int frame = 1; frame <= 3; frame++) {
			Console.WriteLine("-- frame {0}", frame);
			// The point is the back rect's center in pixels, e.g. for a height of 600 its y is
			// (0.8 + 0.04) * 600 = 504.
			DrawFrame(statsMenu, frame == 2 ? Tools.ScaleRect(statsMenu.buttonBackRect).center : (Vector2?)null);
		}
	}

	/// <summary>
	/// Loads the select mode scene and returns its stats menu.
	/// </summary>
	public static StatsMenuController LoadScene()
	{
		StatsMenuController statsMenu = new StatsMenuController {
			menuSkin = new GUISkin { font = new Font { name = "MenuFont" } },
			inGameSkin = new GUISkin { font = new Font { name = "InGameFont" } },
			singleHeaderRect = new Rect(0.1f, 0.1f, 0.8f, 0.05f),
			singleTextRect = new Rect(0.15f, 0.18f, 0.35f, 0.04f),
			singleTextPadding = new Vector2(0.35f, 0.01f),
			totalHeaderRect = new Rect(0.1f, 0.4f, 0.8f, 0.05f),
			totalTextRect = new Rect(0.15f, 0.48f, 0.35f, 0.04f),
			totalTextPadding = new Vector2(0.35f, 0.01f),
			buttonBackRect = new Rect(0.3f, 0.8f, 0.4f, 0.08f)
		};
		MonoBehaviour[] behaviours = {
			new chartboostshow(),
			new AudioController { buttonSound = new AudioSource { name = "ButtonClick" } },
			new SelectModeSceneController { statsMenu = statsMenu },
			statsMenu
		};
		// Every behaviour gets Awake before any gets Start, so the Instance fields set in Awake
		// exist once Start runs.
		foreach (string message in new string[] { "Awake", "Start" }) {
			foreach (MonoBehaviour behaviour in behaviours) {
				behaviour.SendMessage(message);
			}
		}
		return statsMenu;
	}

	/// <summary>
	/// Draws one frame of the stats menu, with a mouse-up point or none.
	/// </summary>
	public static void DrawFrame(StatsMenuController statsMenu, Vector2? mouseUp)
	{
		// This is set before OnGUI, so buttons drawn in that call see this point; null means no
		// release this frame.
		GUI.mouseUp = mouseUp;
		if (statsMenu.enabled) {
			statsMenu.SendMessage("OnGUI");
		}
	}
}

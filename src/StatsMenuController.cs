using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Controls the stats menu GUI
/// </summary>
public class StatsMenuController : MonoBehaviour
{
	/// <summary>
	/// Gets or sets the menu skin.
	/// </summary>
	/// <value>The menu skin.</value>
    public GUISkin menuSkin;


	/// <summary>
	/// Gets or sets the in game skin.
	/// </summary>
	/// <value>The in game skin.</value>
    public GUISkin inGameSkin;

	/// <summary>
	/// Gets or sets the single header rect.
	/// </summary>
	/// <value>The single header rect.</value>
    public Rect singleHeaderRect;


	/// <summary>
	/// Gets or sets the single text rect.
	/// </summary>
	/// <value>The single text rect.</value>
    public Rect singleTextRect;


	/// <summary>
	/// Gets or sets the single text padding.
	/// </summary>
	/// <value>The single text padding.</value>
    public Vector2 singleTextPadding;


	/// <summary>
	/// Gets or sets the total header rect.
	/// </summary>
	/// <value>The total header rect.</value>
	public Rect totalHeaderRect;

	/// <summary>
	/// Gets or sets the total text rect.
	/// </summary>
	/// <value>The total text rect.</value>
	public Rect totalTextRect;

	/// <summary>
	/// Gets or sets the total text padding.
	/// </summary>
	/// <value>The total text padding.</value>
	public Vector2 totalTextPadding;


	/// <summary>
	/// Gets or sets the button back rect.
	/// </summary>
	/// <value>The button back rect.</value>
    public Rect buttonBackRect;

	/// <summary>
	/// Start this instance.
	/// </summary>
    void Start()
    {
    }

	/// <summary>
	/// Update this instance.
	/// </summary>
    void Update()
    {
    }

	/// <summary>
	/// Draws the stats menu.
	/// </summary>
    void OnGUI()
	{
		// Assigning GUI.skin makes the GUI.skin.button and GUI.skin.label writes below change
		// menuSkin itself, so those sizes persist into later frames and anything else drawn with
		// this skin.
		GUI.skin = menuSkin;

		// A fresh style each OnGUI call gives white, centred header text in the menu skin's font.
		GUIStyle menuStyle = new GUIStyle
		{
			font = menuSkin.font,
			alignment = TextAnchor.MiddleCenter,
			normal = { textColor = new Color(1f, 1f, 1f) }
		};

		// Header size by screen height: up to 1200 gives 25, 1201 to 1599 gives 30, and 1600 or
		// more gives 60. For example, a height of 1400 gives 30.
		if (Screen.height <= 520) {
			menuStyle.fontSize = 25;
		} else if (Screen.height <= 1200) {
			menuStyle.fontSize = 25;
		} else if (Screen.height >= 1600) {
			menuStyle.fontSize = 60;
		} else {
			menuStyle.fontSize = 30;
		}

		GUI.Label(
			Tools.ScaleRect(
				singleHeaderRect
			),
			"Single Run",
			menuStyle
			);


		// Keys must stay unique, because a duplicate key in a collection initializer throws
		// ArgumentException. "{0:N0}" groups thousands by the current culture, so 1234567 shows as
		// "1,234,567".
		Dictionary<string, string> singleRunStats = new Dictionary<string, string> {
			{ "Highest Score:", string.Format("{0:N0}", StatsController.Instance.HighestScore) },
			{ "Longest Run:", string.Format("{0} m", StatsController.Instance.LongestFly) },
			{ "Max coins:", string.Format("{0}", StatsController.Instance.MaxBottles) },
		};

		// Label and button sizes must be set before DisplayListPair draws the list. Only heights
		// of 1600 or more get 50; every other height gets 25.
		if (Screen.height <= 520) {
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		} else if (Screen.height <= 1200) {
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		} else if (Screen.height >= 1600) {
			GUI.skin.button.fontSize = 50;
			GUI.skin.label.fontSize = 50;
		} else {
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		}

		MenuScreen.DisplayListPair(
			singleRunStats,
			menuSkin,
			inGameSkin.font,
			menuSkin.font,
			singleTextRect,
			singleTextPadding
			);

		GUI.Label(
			Tools.ScaleRect(
				totalHeaderRect
			),
			"All Time",
			menuStyle
		);

		Dictionary<string, string> allTimeStats = new Dictionary<string, string> {
			{ "Total Games:", string.Format("{0}", StatsController.Instance.TotalGames) },
			{ "Total Distance:", string.Format("{0:N0}", StatsController.Instance.TotalDistance) },
			{ "Total coins:", string.Format("{0:N0}", StatsController.Instance.TotalBottles) },
		};

		// Sizes are set again here so the all-time list and the Back button drawn after it use the
		// same height rules.
		if (Screen.height <= 520) {
			menuStyle.fontSize = 25;
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		} else if (Screen.height <= 1200) {
			menuStyle.fontSize = 25;
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		} else if (Screen.height >= 1600) {
			menuStyle.fontSize = 60;
			GUI.skin.button.fontSize = 50;
			GUI.skin.label.fontSize = 50;
		} else {
			menuStyle.fontSize = 30;
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		}

		MenuScreen.DisplayListPair(
			allTimeStats,
			menuSkin,
			inGameSkin.font,
			menuSkin.font,
			totalTextRect,
			totalTextPadding
			);

		if (AudioController.ButtonSound(
			Tools.ScaleRect(
				buttonBackRect
			),
			"Back")) {
			// Switching the UI type here runs only on the frame in which ButtonSound reports the
			// click.
			SelectModeSceneController.Instance.SetUiType(SelectModeSceneController.UIType.MainMenu);
		}
	}
}

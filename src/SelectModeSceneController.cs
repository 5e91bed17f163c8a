using UnityEngine;

/// <summary>
/// Switches the menus of the select mode scene
/// </summary>
public class SelectModeSceneController : MonoBehaviour
{
	public enum UIType { MainMenu, Stats }

	public static SelectModeSceneController Instance;

	public StatsMenuController statsMenu;

	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Shows the stats menu only for the stats UI type.
	/// </summary>
	public void SetUiType(UIType type)
	{
		statsMenu.enabled = type == UIType.Stats;
	}
}

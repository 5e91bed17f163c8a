/*
 * Exposes six saved game stats as read-only integer properties, each reading its PlayerPrefs key
 * anew on every access, so no value is cached.
 */
using UnityEngine;

/// <summary>
/// Reads the saved stats
/// </summary>
public class StatsController
{
	public static readonly StatsController Instance = new StatsController();

	/// <summary>
	/// A key that was never saved reads as 0.
	/// </summary>
	public int HighestScore { get { return PlayerPrefs.GetInt("HighestScore"); } }
	public int LongestFly { get { return PlayerPrefs.GetInt("LongestFly"); } }
	public int MaxBottles { get { return PlayerPrefs.GetInt("MaxBottles"); } }
	public int TotalGames { get { return PlayerPrefs.GetInt("TotalGames"); } }
	public int TotalDistance { get { return PlayerPrefs.GetInt("TotalDistance"); } }
	public int TotalBottles { get { return PlayerPrefs.GetInt("TotalBottles"); } }
}

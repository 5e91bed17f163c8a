/*
 * Drives the select mode scene through Program.LoadScene and Program.DrawFrame and checks the
 * console text the stubs print for labels, buttons, sounds and ad calls. Screen size and
 * PlayerPrefs are static, so values a test sets carry into later tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests the select mode scene through the start's load and frame methods
/// </summary>
public class SceneTests
{
	static string Output(Action action)
	{
		// Each call points Console at a fresh writer, so the returned text holds only what the
		// action printed.
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	[Theory]
	[InlineData(500, 25, 25)]
	[InlineData(1400, 30, 25)]
	[InlineData(1600, 60, 50)]
	public void StatsMenuShowsSavedStatsAtSizesByHeight(int height, int headerSize, int textSize)
	{
		Screen.height = height;
		PlayerPrefs.SetInt("HighestScore", 1234567);
		PlayerPrefs.SetInt("TotalDistance", 98765);
		StatsMenuController statsMenu = Program.LoadScene();
		Assert.Matches(string.Format("(?s)MenuFont {0} \"Single Run\".*MenuFont {1} \"1,234,567\".*MenuFont {0} \"All Time\".*MenuFont {1} \"98,765\".*\\) {1} \"Back\"", headerSize, textSize),
			Output(() => Program.DrawFrame(statsMenu, null)));
	}

	[Fact]
	public void BackButtonPlaysSoundAndClosesStatsMenu()
	{
		StatsMenuController statsMenu = Program.LoadScene();
		Assert.EndsWith("\"Back\"\nsound \"ButtonClick\"\n", Output(() => Program.DrawFrame(statsMenu, Tools.ScaleRect(statsMenu.buttonBackRect).center)));
		Assert.Equal("", Output(() => Program.DrawFrame(statsMenu, null)));
	}

	[Fact]
	public void SceneStartShowsAdUnlessAdsAreRemoved()
	{
		Assert.Equal("interstitial cached at Default\ninterstitial shown at Default\n", Output(() => Program.LoadScene()));
		PlayerPrefs.SetInt("removead", 1);
		string output = Output(() => Program.LoadScene());
		// The flag is reset before asserting, so a failed check still leaves ads enabled for later
		// tests.
		PlayerPrefs.SetInt("removead", 0);
		Assert.Equal("", output);
	}
}

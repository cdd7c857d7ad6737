/*
 * These tests check the game's printed behaviour by driving Program.Main with event arguments.
 * Output is captured by pointing Console at a fresh StringWriter, and then either the whole text
 * or a part of it is compared. Every run begins with the two SDK start lines held in Start. Static
 * state such as Application.loadedLevel carries over between runs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each test starts the game with its events and reads what it printed.
public class Tests {
	// Both change_car and respawn start the ad SDK.
	const string Start = "Appodeal.initialize 19\nAppodeal.initialize 19\n";

	/// <summary>
	/// Console is not restored afterwards, so each Run replaces whatever writer the previous one
	/// left.
	/// </summary>
	static string Run (params string[] args) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (args);
		return output.ToString ();
	}

	[Fact]
	public void CheckpointsCountOnceEachAndShowAnInterstitialButOnTheFirst () {
		// The first checkpoint counts without an ad. The next new one shows the interstitial
		// before its status line, a repeated "2" leaves the count at 2, and "3" shows again and
		// counts 3.
		Assert.Equal (Start + "counter 1 car 1 camera 1\nAppodeal.show INTERSTITIAL\ncounter 2 car 1 camera 1\ncounter 2 car 1 camera 1\nAppodeal.show INTERSTITIAL\ncounter 3 car 1 camera 1\n", Run ("1", "2", "2", "3"));
	}

	[Fact]
	public void SurfaceTakesACopyOfTheMarkersMaterialWithItsOpacity () {
		// The copy's name carries "(Clone)" from Instantiate. A Resources .mat file must sit
		// beside the test binary, or Load gives null.
		Assert.Contains ("\nsurfaceMaterial(Clone) 0.25\n", Run ("surface", "0", "0.25"));
		Assert.Contains ("\nsurfaceAlphaMaterial(Clone) 0.5\n", Run ("surface", "1", "0.5"));
	}

	[Fact]
	public void CameraSwitchWrapsRoundAndShowsAVideoOnTheFourth () {
		// The camera starts at 1. The third press shows the video before the line with camera 4,
		// and the fourth wraps to 1.
		Assert.Equal (Start + "counter 0 car 1 camera 2\ncounter 0 car 1 camera 3\nAppodeal.show REWARDED_VIDEO\ncounter 0 car 1 camera 4\ncounter 0 car 1 camera 1\n", Run ("cam", "cam", "cam", "cam"));
	}

	[Fact]
	public void CarSwitchWrapsRoundAndShowsAnInterstitialEachTime () {
		string shown = "Appodeal.show INTERSTITIAL\n";
		Assert.Equal (Start + shown + "counter 0 car 2 camera 1\n" + shown + "counter 0 car 3 camera 1\n" + shown + "counter 0 car 4 camera 1\n" + shown + "counter 0 car 1 camera 1\n", Run ("car", "car", "car", "car"));
	}

	[Fact]
	public void MenuReloadsTheLevelLoadsTheWorldAndShowsAVideo () {
		// The level set here is what the expected "LoadLevel 2" after reload depends on.
		Application.LoadLevel (2);
		Assert.Equal (Start + "LoadLevel 2\ncounter 0 car 1 camera 1\nLoadLevel world\ncounter 0 car 1 camera 1\nAppodeal.show REWARDED_VIDEO\ncounter 0 car 1 camera 1\n", Run ("reload", "world", "video"));
	}
}

/*
 * Unit tests send each menu script its messages by name, as the engine would, and check transforms
 * and console output. The constructor redirects the console into a buffer and fixes the camera at
 * size 5 and aspect 2, so the expected positions hold.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
// One class: its tests share the console and camera one at a time.
public class MenuTests {
	StringWriter output = new ();

	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with an empty buffer and
	/// this camera.
	/// </summary>
	public MenuTests () {
		Console.SetOut (output);
		Camera.main.orthographicSize = 5;
		Camera.main.aspect = 2;
	}

	/// <summary>
	/// Compares each component to four decimal places, which absorbs float rounding.
	/// </summary>
	static void Near (float x, float y, float z, Vector3 v) {
		Assert.Equal (x, v.x, 4);
		Assert.Equal (y, v.y, 4);
		Assert.Equal (z, v.z, 4);
	}

	[Fact]
	public void PlayGrowsWhilePressedAndLoadsPlay () {
		Play play = new Play ();
		play.SendMessage ("Start");
		Near (0, -1.5f, -0.5f, play.transform.position);
		Near (1.6f, 1.6f, 1.6f, play.transform.localScale);
		play.SendMessage ("OnMouseDown");
		Near (2, 2, 2, play.transform.localScale);
		play.SendMessage ("OnMouseUp");
		Near (1.6f, 1.6f, 1.6f, play.transform.localScale);
		// Trim drops the newline from WriteLine; the whole output must be exactly this one line.
		Assert.Equal ("LoadLevel play", output.ToString ().Trim ());
	}

	[Fact]
	public void RateGrowsWhilePressedAndOpensStore () {
		Rate rate = new Rate ();
		rate.SendMessage ("Start");
		Near (1, 1, 1, rate.transform.localScale);
		rate.SendMessage ("OnMouseDown");
		Near (1.1f, 1.1f, 1.1f, rate.transform.localScale);
		rate.SendMessage ("OnMouseUp");
		Near (1, 1, 1, rate.transform.localScale);
		Assert.Equal ("OpenURL https://play.google.com/store/apps/details?id=com.example.game", output.ToString ().Trim ());
	}

	[Fact]
	public void ReplayMovesTitleAway () {
		// Made first so a lookup of this name finds it; a later object with the same name would
		// replace it.
		GameObject title = new GameObject ("Tittle");
		new Replay ().SendMessage ("OnMouseUp");
		Near (1000, 1000, 10, title.transform.position);
	}

	[Fact]
	public void InfoOpensLinkOnlyWhenClicked () {
		SampleInfo info = new SampleInfo ();
		// Null matches no button text, so Button returns false and no link opens.
		GUILayout.clicked = null;
		info.SendMessage ("OnGUI");
		Assert.DoesNotContain ("OpenURL", output.ToString ());
		GUILayout.clicked = "http://itween.pixelplacement.com";
		info.SendMessage ("OnGUI");
		Assert.Contains ("OpenURL http://itween.pixelplacement.com", output.ToString ());
	}
}

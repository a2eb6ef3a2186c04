// Does the engine's part of playing the menu scene; each input line is a frame clicking what it names.
using System;
using UnityEngine;
public static class Scene {
	public static void Main (string[] args) {
		// Optional camera size, then aspect, set before any Start runs; a value float.Parse
		// rejects throws here.
		if (args.Length > 0) Camera.main.orthographicSize = float.Parse (args[0]);
		if (args.Length > 1) Camera.main.aspect = float.Parse (args[1]);
		// Registered under this exact name so a lookup by it finds the object whose position is
		// printed each frame.
		GameObject title = new GameObject ("Tittle");
		MonoBehaviour[] scripts = { new Play (), new Rate (), new Replay () };
		SampleInfo info = new SampleInfo ();
		foreach (MonoBehaviour script in scripts) script.SendMessage ("Start");
		for (string line; (line = Console.ReadLine ()) != null;) {
			foreach (MonoBehaviour script in scripts) {
				// An exact match on the class name; a line naming no script presses nothing but
				// still reaches OnGUI below.
				if (script.GetType ().Name != line) continue;
				script.SendMessage ("OnMouseDown");
				// Printed between down and up, so this shows the pressed scale.
				Console.WriteLine (line + " pressed: scale " + script.transform.localScale);
				script.SendMessage ("OnMouseUp");
			}
			// Button then returns true only for a label equal to this line.
			GUILayout.clicked = line;
			info.SendMessage ("OnGUI");
			foreach (MonoBehaviour script in scripts)
				Console.WriteLine (script.GetType ().Name + ": position " + script.transform.position + ", scale " + script.transform.localScale);
			Console.WriteLine ("Tittle: position " + title.transform.position);
		}
	}
}

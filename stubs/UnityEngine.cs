// Stand-in for the Unity engine: only what the menu scripts use, so that they build and run here.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine {
public struct Vector3 {
	public float x, y, z;
	public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public override string ToString () => FormattableString.Invariant ($"({x:0.###}, {y:0.###}, {z:0.###})");
}
public class Transform { public Vector3 position, localScale = new Vector3 (1, 1, 1); }
public class Camera { public static Camera main = new (); public float orthographicSize = 5, aspect = 1; }
public class MonoBehaviour {
	public Transform transform = new ();
	// Calls a script's message method by name, private ones too, as the engine does.
	public void SendMessage (string name) => GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
}
public class GameObject {
	static Dictionary<string, GameObject> named = new ();
	public Transform transform = new ();
	public GameObject (string name) { named[name] = this; }
	public static GameObject Find (string name) => named.GetValueOrDefault (name);
}
public static class Application {
	public static void LoadLevel (string name) => Console.WriteLine ("LoadLevel " + name);
	public static void OpenURL (string url) => Console.WriteLine ("OpenURL " + url);
}
public static class GUILayout {
	// Label of the button clicked in this frame; the host sets it.
	public static string clicked;
	public static void Label (string text) => Console.WriteLine (text);
	public static bool Button (string text) { Label (text); return text == clicked; }
	public static void BeginHorizontal () { }
	public static void EndHorizontal () { }
}
}

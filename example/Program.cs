// Does the engine's part for the game scripts: builds the scenes as their Unity scenes
// would hold them (the art is blank), runs frames, and takes one typed tap a line from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Game {

	// The open scene's objects by name.
	public static Dictionary<string, GameObject> objects = new Dictionary<string, GameObject> ();

	public static void Main () {
		NewGame ();
		Console.WriteLine (State ());
		string line;
		while ((line = Console.ReadLine ()) != null) {
			if (line.Trim () == "")
				continue;
			Command (line);
			Console.WriteLine (State ());
		}
	}

	// The managers that live across scene loads, then the title's first frame.
	public static void NewGame () {
		// Drops every object, pending coroutine and timed destroy left by an earlier game.
		PlayerLoop.Reset ();
		PlayerLoop.build = Build;
		var managers = new GameObject ("Managers");
		// AddComponent runs Awake at once, so each singleton's Instance is set and Managers is
		// marked kept before the title loads.
		managers.AddComponent<FlagManager> ();
		var audio = managers.AddComponent<AudioManager> ();
		audio.audioSource = managers.AddComponent<AudioSource> ();
		// Clips are named se00 to se34, so PlaySE(7) plays se07.
		audio.se = Enumerable.Range (0, 35).Select (i => new AudioClip { name = "se" + i.ToString ("D2") }).ToArray ();
		managers.AddComponent<FadeManager> ().fadeImage = managers.AddComponent<Image> ();
		SceneManager.LoadScene ("title");
		PlayerLoop.Frame ();
	}

	static GameObject Add (string name) {
		return objects [name] = new GameObject (name);
	}

	/// <summary>
	/// Fields are set after AddComponent, which is in time because Start waits for the next frame.
	/// Any scene but title and ending1, such as room1, gets the room layout.
	/// </summary>
	static void Build (string scene) {
		objects.Clear ();
		var canvas = Add ("Canvas");
		if (scene == "title") {
			canvas.AddComponent<MoveOpening> ().NetworkWindow = Add ("NetworkWindow");
			return;
		}
		canvas.AddComponent<AdmobHeader> ();
		canvas.AddComponent<AdmobFooter> ();
		if (scene == "ending1") {
			canvas.AddComponent<MoveEnd> ().Cover1 = Add ("Cover1");
			return;
		}
		var moves = canvas.AddComponent<Moves> ();
		moves.PanelRooms = Add ("PanelRooms");
		// A single PanelItems object is shared by Moves and MoveAboutItems.
		moves.PanelItems = canvas.AddComponent<MoveAboutItems> ().PanelItems = Add ("PanelItems");
		// Fills the public fields Waku1 to Waku10 of Moves by name.
		for (int i = 1; i <= 10; i++)
			typeof (Moves).GetField ("Waku" + i).SetValue (moves, Add ("Waku" + i));
	}

	public static void Wait (float seconds) {
		// At 1/64 s a frame, 1.6 s is 102.4 frames, rounded up to 103; a wait of zero or less runs
		// none.
		int frames = (int) Math.Ceiling (seconds / Time.deltaTime);
		for (int i = 0; i < frames; i++)
			PlayerLoop.Frame ();
	}

	// "Component.Method [number]" taps a button of the open scene, then runs one frame; "wait SECONDS".
	public static bool Command (string line) {
		// Needs at least one word; Main skips blank lines.
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words [0] == "wait" && words.Length == 2 && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) {
			Wait (seconds);
			return true;
		}
		var name = words [0].Split ('.');
		var type = typeof (Moves).Assembly.GetType (name [0]);
		// Only a live component counts, so after a scene load, taps on the old scene's scripts are
		// rejected.
		var component = type == null ? null : UnityEngine.Object.FindObjectOfType (type);
		var method = component && name.Length == 2 ? type.GetMethod (name [1]) : null;
		var args = words.Skip (1).Select (w => int.TryParse (w, out int n) ? (object) n : null).ToArray ();
		// The method must be public and take one int per extra word: "Moves.SelectItem 3" passes
		// 3, and "Moves.Save" passes nothing.
		if (method == null || args.Contains (null) || !method.GetParameters ().Select (p => p.ParameterType).SequenceEqual (args.Select (a => typeof (int)))) {
			Console.WriteLine ("found no live " + line.Trim ());
			return false;
		}
		method.Invoke (component, args);
		// Lets Start, Update and coroutines react to the tap before State is read.
		PlayerLoop.Frame ();
		return true;
	}

	/// <summary>
	/// hidden lists live but inactive objects, gone lists destroyed ones still in the dictionary,
	/// and flags lists the indices that are set. Managers is never listed.
	/// </summary>
	public static string State () {
		var flags = SingletonMonoBehaviour<FlagManager>.Instance.flags;
		return SceneManager.GetActiveScene ().name
			+ " | PanelRooms " + X ("PanelRooms") + " | PanelItems " + X ("PanelItems")
			+ " | hidden " + Names (o => o && !o.activeSelf) + " | gone " + Names (o => !o)
			+ " | fade " + SingletonMonoBehaviour<FadeManager>.Instance.fadeImage.color.a.ToString ("0.00", CultureInfo.InvariantCulture)
			+ " | flags " + string.Join (" ", Enumerable.Range (0, flags.Length).Where (i => flags [i]));
	}

	/// <summary>
	/// "-" where the open scene has no such object, as on the title.
	/// </summary>
	static string X (string name) {
		return objects.ContainsKey (name) ? objects [name].transform.localPosition.x.ToString (CultureInfo.InvariantCulture) : "-";
	}

	static string Names (Func<GameObject, bool> which) {
		var names = objects.Values.Where (which).Select (o => o.name);
		return names.Any () ? string.Join (" ", names) : "-";
	}
}

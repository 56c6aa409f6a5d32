// Stand-in for the Unity engine, which cannot run here and is not rebuilt: only the members that the
// game scripts call, doing the engine's part, and a small player loop (PlayerLoop) that the host,
// example/, and the tests drive one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public class Object {
		public string name;
		internal bool destroyed;

		internal virtual bool Alive () {
			return !destroyed;
		}
		// As in the engine, a destroyed object tests false.
		public static implicit operator bool (Object exists) {
			return exists != null && exists.Alive ();
		}

		public static void Destroy (Object obj) {
			obj.destroyed = true;
		}
		public static void Destroy (Object obj, float t) {
			PlayerLoop.destroys.Add ((PlayerLoop.time + t, obj));
		}
		public static void DontDestroyOnLoad (Object target) {
			((GameObject) target).kept = true;
		}
		public static Object FindObjectOfType (Type type) {
			return PlayerLoop.objects.SelectMany (o => o.components).FirstOrDefault (c => c && type.IsInstanceOfType (c));
		}
	}

	public class Transform {
		public Vector3 localPosition;
	}

	public class GameObject : Object {
		public Transform transform = new Transform ();
		public bool activeSelf { get; private set; } = true;
		internal List<Component> components = new List<Component> ();
		internal bool kept;

		public GameObject (string name) {
			this.name = name;
			PlayerLoop.objects.Add (this);
		}
		public void SetActive (bool value) {
			activeSelf = value;
		}
		public T AddComponent<T> () where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add (component);
			PlayerLoop.Call (component, "Awake");
			return component;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		internal override bool Alive () {
			return base.Alive () && gameObject;
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		// Runs the routine to its first yield; the player loop resumes it once a frame.
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ())
				PlayerLoop.coroutines.Add ((this, routine));
		}
	}

	public static class Time {
		public static float deltaTime {
			get { return 1f / 64; }
		}
	}

	/// <summary>
	/// Not an engine class: the frames that the engine would run, for the host to drive.
	/// </summary>
	public static class PlayerLoop {
		// Builds the named scene's objects; set by the host, called by SceneManager.LoadScene.
		public static Action<string> build;
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<(MonoBehaviour owner, IEnumerator routine)> coroutines = new List<(MonoBehaviour, IEnumerator)> ();
		internal static List<(float time, Object obj)> destroys = new List<(float, Object)> ();
		internal static float time;

		public static void Reset () {
			objects.Clear ();
			coroutines.Clear ();
			destroys.Clear ();
			time = 0;
		}

		// Start once before the first Update, Update, then the coroutines, then the timed destroys.
		public static void Frame () {
			objects.RemoveAll (o => !o);
			foreach (var component in objects.ToArray ().SelectMany (o => o.components.ToArray ()).OfType<MonoBehaviour> ()) {
				if (component && !component.started) {
					component.started = true;
					Call (component, "Start");
				}
				if (component)
					Call (component, "Update");
			}
			foreach (var coroutine in coroutines.ToArray ())
				if (!coroutine.owner || !coroutine.routine.MoveNext ())
					coroutines.Remove (coroutine);
			time += Time.deltaTime;
			foreach (var due in destroys.Where (d => d.time <= time).ToArray ()) {
				due.obj.destroyed = true;
				destroys.Remove (due);
			}
		}

		// Calls a message method such as Start or Update by name, private or inherited, as the engine does.
		internal static void Call (Component component, string message) {
			for (var type = component.GetType (); type != typeof (Component); type = type.BaseType) {
				var method = type.GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null) {
					method.Invoke (component, null);
					return;
				}
			}
		}
	}

	public enum NetworkReachability {
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	public static class Application {
		public static NetworkReachability internetReachability {
			get { return NetworkInterface.GetIsNetworkAvailable () ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
		}
		// Opens nothing here: prints the address.
		public static void OpenURL (string url) {
			Console.WriteLine ("open " + url);
		}
	}

	// Keeps the keys in a plain text file in the working folder, one key=value a line.
	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";

		public static void SetInt (string key, int value) {
			var keys = new SortedDictionary<string, string> ();
			if (File.Exists (path))
				foreach (var line in File.ReadAllLines (path)) {
					var pair = line.Split ('=');
					keys [pair [0]] = pair [1];
				}
			keys [key] = value.ToString ();
			File.WriteAllLines (path, keys.Select (k => k.Key + "=" + k.Value));
		}
	}

	public class AudioClip : Object {
	}

	// Plays nothing here: prints the clip's name.
	public class AudioSource : Behaviour {
		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine ("sound " + clip.name);
		}
	}
}

namespace UnityEngine.SceneManagement {

	public struct Scene {
		public string name;
	}

	public static class SceneManager {
		static Scene active;

		public static Scene GetActiveScene () {
			return active;
		}
		// Ends the open scene's objects but those kept by DontDestroyOnLoad, then has the host build the scene.
		public static void LoadScene (string sceneName) {
			foreach (var o in PlayerLoop.objects.Where (o => !o.kept))
				o.destroyed = true;
			active.name = sceneName;
			PlayerLoop.build (sceneName);
		}
	}
}

namespace UnityEngine.UI {

	public class Image : MonoBehaviour {
		public Color color;
	}
}

using UnityEngine;

/// <summary>
/// Instance is the live T of the running game: each new T takes the place on Awake and is kept
/// across scene loads.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {

	public static T Instance { get; private set; }

	protected virtual void Awake () {
		Instance = this as T;
		DontDestroyOnLoad (gameObject);
	}
}

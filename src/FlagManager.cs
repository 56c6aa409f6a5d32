using UnityEngine;

public class FlagManager : SingletonMonoBehaviour<FlagManager> {

	// Indices 0 to 138, the highest the scripts use.
	public bool[] flags = new bool[139];
}

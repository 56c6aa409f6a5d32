using UnityEngine;

public class AudioManager : SingletonMonoBehaviour<AudioManager> {

	public AudioSource audioSource;
	// Sound effects by number, filled by the scene.
	public AudioClip[] se;

	public void PlaySE (int index) {
		audioSource.PlayOneShot (se [index]);
	}
}

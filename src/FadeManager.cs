using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FadeManager : SingletonMonoBehaviour<FadeManager> {

	// The full-screen black overlay.
	public Image fadeImage;

	public void LoadLevel (string scene, float interval) {
		StartCoroutine (TransScene (scene, interval));
	}

	// Clear to black over interval, load the scene, then black to clear over interval.
	IEnumerator TransScene (string scene, float interval) {
		float time = 0;
		while (time < interval) {
			time += Time.deltaTime;
			fadeImage.color = new Color (0, 0, 0, time / interval);
			yield return null;
		}
		SceneManager.LoadScene (scene);
		time = 0;
		while (time < interval) {
			time += Time.deltaTime;
			fadeImage.color = new Color (0, 0, 0, 1 - time / interval);
			yield return null;
		}
	}
}

/*
 * Removes Cover1 four seconds after the scene starts, then serves buttons that open web pages in
 * the browser or hide both ad banners and fade back to the title scene.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class MoveEnd : MonoBehaviour {

	public GameObject Cover1;

	void Start(){
		Destroy (Cover1, 4f);
	}

	//ボタン
	public void OnFollow() {
		Application.OpenURL ("http://mobile.twitter.com/example_studio");
	}
	public void OnReview() {
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.roomgame");
	}
	public void OnTitle() {
		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("title", 3f);
	}
	public void AppGame() {
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}

}

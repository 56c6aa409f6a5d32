using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobHeader : MonoBehaviour {

	// A placeholder ad unit id; it names no real account.
	const string adUnitId = "ca-app-pub-0000000000000000/0000000000";

	public static BannerView bannerView;

	void Start () {
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Top);
		bannerView.LoadAd (new AdRequest ());
	}
}

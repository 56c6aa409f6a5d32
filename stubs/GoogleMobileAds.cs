// Stand-in for the Google Mobile Ads plug-in, which cannot run here: it serves no ads. A loaded banner
// is a blank placeholder; each call prints what it does.
using System;

namespace GoogleMobileAds.Api {

	public enum AdPosition {
		Top,
		Bottom
	}

	public class AdSize {
		public static readonly AdSize Banner = new AdSize ();
	}

	public class AdRequest {
	}

	public class BannerView {
		readonly string adUnitId;
		readonly AdPosition position;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) {
			this.adUnitId = adUnitId;
			this.position = position;
		}
		public void LoadAd (AdRequest request) {
			Console.WriteLine ("banner " + position + " (" + adUnitId + "): blank placeholder shown");
		}
		public void Hide () {
			Console.WriteLine ("banner " + position + ": hidden");
		}
	}
}

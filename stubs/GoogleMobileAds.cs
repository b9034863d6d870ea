// Stand-in for the Google Mobile Ads plugin, which can't run here. No network and no real ad:
// only the members that the game scripts call. It writes one line to standard output when an
// interstitial is shown or destroyed and whenever a banner is shown, hidden or destroyed, so that
// a run shows what the game asked for.
using System;

namespace GoogleMobileAds.Api {

	public class AdRequest {

		public class Builder {

			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	public class AdSize {

		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition { Top }

	public class BannerView {

		bool shown;
		bool destroyed;

		public BannerView(string adUnitId, AdSize size, AdPosition position) {
		}

		// A loaded banner shows at once.
		public void LoadAd(AdRequest request) {
			Show();
		}

		public void Show() {
			if (!shown && !destroyed) {
				shown = true;
				Console.WriteLine("ad: banner shown");
			}
		}

		public void Hide() {
			if (shown && !destroyed) {
				shown = false;
				Console.WriteLine("ad: banner hidden");
			}
		}

		public void Destroy() {
			if (!destroyed) {
				destroyed = true;
				Console.WriteLine("ad: banner destroyed");
			}
		}
	}

	public class InterstitialAd {

		bool loaded;

		public InterstitialAd(string adUnitId) {
		}

		public void LoadAd(AdRequest request) {
			loaded = true;
		}

		public bool IsLoaded() {
			return loaded;
		}

		public void Show() {
			Console.WriteLine("ad: interstitial shown");
		}

		public void Destroy() {
			loaded = false;
			Console.WriteLine("ad: interstitial destroyed");
		}
	}
}

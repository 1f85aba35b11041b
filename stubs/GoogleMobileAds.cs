// Stand-in for the Google Mobile Ads plug-in: a load ends when the host calls finishLoad, and an ad shows as a line.
namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder { public AdRequest Build () { return new AdRequest (); } }
	}

	public class InterstitialAd (string adUnitId) {
		public static Action finishLoad;
		public event EventHandler OnAdLoaded;
		public void LoadAd (AdRequest request) { finishLoad = () => OnAdLoaded?.Invoke (this, null); }
		public void Show () { Console.WriteLine ("Ad " + adUnitId); }
	}
}

// Stand-in for the Google Mobile Ads plug-in: an ad loads at once and shows as a line.
namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder { public AdRequest Build () { return new AdRequest (); } }
	}

	public class InterstitialAd {
		private string adUnitId;
		private bool loaded;
		public InterstitialAd (string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd (AdRequest request) { loaded = true; }
		public bool IsLoaded () { return loaded; }
		public void Show () { Console.WriteLine ("Ad " + adUnitId); }
	}
}

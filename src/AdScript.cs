using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.SocialPlatforms;

public class AdScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Loads one interstitial at start and shows it once it has loaded.
		InterstitialAd ad = new InterstitialAd("YOUR_AD_UNIT_ID");
		AdRequest request = new AdRequest.Builder().Build();
		ad.OnAdLoaded += (sender, args) => {
			ad.Show();
		};
		ad.LoadAd(request);
	}
}

using UnityEngine;

public class adMobIntersticial : MonoBehaviour {


	// Use this for initialization
	void Start () {
		// Interstitial is prepared only when ad removal was not bought; test devices are set
		// first.
		if (DB.noAdsComprado () == false) {
		
			string[] testDevices  = {"YOUR_TEST_DEVICE_ID"};
			EasyGoogleMobileAds.GetInterstitialManager().SetTestDevices (true, testDevices);
				EasyGoogleMobileAds.GetInterstitialManager ().PrepareInterstitial ("YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID");
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}

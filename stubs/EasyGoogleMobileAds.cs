// Stand-in for the ad plugin: there is no ad network here, so the interstitial manager prints what it
// was given.
using System;
using UnityEngine;

public class EasyGoogleMobileAds : MonoBehaviour
{
	static readonly InterstitialManager interstitialManager = new InterstitialManager();

	public static InterstitialManager GetInterstitialManager()
	{
		return interstitialManager;
	}

	public class InterstitialManager
	{
		public void SetTestDevices(bool enabled, string[] testDevices)
		{
			Console.WriteLine("Ad test devices " + enabled + ": " + string.Join(", ", testDevices));
		}

		public void PrepareInterstitial(string adUnitId)
		{
			Console.WriteLine("Interstitial prepared: " + adUnitId);
		}
	}
}

// Stand-in for the MoPub ad SDK: prints each call; no network, no ad is shown.
using UnityEngine;

public enum MoPubAdPosition { BOTTOM_CENTER }

public static class MoPubAds
{
	public static string _interstitialOnExit = "interstitialOnExit";
	public static string _interstitialOnSelectionId = "interstitialOnSelection";
	public static string _interstitialOnStartId = "interstitialOnStart";
	public static string _interstitialOnGpEndId = "interstitialOnGpEnd";
	public static string _bannerAdUnitId = "banner";

	public static void loadAd(string adUnitId)
	{
		Debug.Log("MoPubAds.loadAd " + adUnitId);
	}

	public static void showAd(string adUnitId)
	{
		Debug.Log("MoPubAds.showAd " + adUnitId);
	}

	public static void initBanner(string adUnitId, MoPubAdPosition position)
	{
		Debug.Log("MoPubAds.initBanner " + adUnitId + " " + position);
	}

	public static void showBanner()
	{
		Debug.Log("MoPubAds.showBanner");
	}

	public static void hideBanner()
	{
		Debug.Log("MoPubAds.hideBanner");
	}
}

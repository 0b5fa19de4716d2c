// Stand-in for the MoPub ad service's plug-in: logs each call through Debug.Log, shows nothing and
// reaches no network.
using UnityEngine;

public enum MoPubAdPosition
{
    TopLeft
}

public static class MoPubAds
{
    public static string _bannerAdUnitId = "banner";
    public static string _interstitialOnSelectionId = "interstitial-selection";
    public static string _interstitialOnGpEndId = "interstitial-gameplay-end";

    // The PlayerPrefs key that a remove-ads purchase would set to 1.
    public static string _RemoveAdPrefs = "RemoveAds";

    public static void initBanner(string adUnitId, MoPubAdPosition position)
    {
        Debug.Log("MoPubAds.initBanner " + adUnitId + " " + position);
    }

    public static void loadAd(string adUnitId)
    {
        Debug.Log("MoPubAds.loadAd " + adUnitId);
    }

    public static void showAd(string adUnitId)
    {
        Debug.Log("MoPubAds.showAd " + adUnitId);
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

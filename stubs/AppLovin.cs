// Stand-in for the AppLovin ad SDK (an ad service, not rebuilt): it initializes, preloads and
// "shows" interstitials without ever showing an ad.
public static class AppLovin
{
    public static void InitializeSdk() { }

    public static void PreloadInterstitial() { }

    public static void ShowInterstitial() { }
}

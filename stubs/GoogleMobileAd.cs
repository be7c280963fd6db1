// Stand-in for the mobile ad plugin: a load is answered at once.
using System;

public static class GoogleMobileAd
{
    public static bool NoFill; // the network has no ad to serve, so a load fails
    public static event Action OnInterstitialLoaded, OnInterstitialOpened, OnInterstitialFailedLoading;

    public static void Init()
    {
    }

    public static void LoadInterstitialAd()
    {
        (NoFill ? OnInterstitialFailedLoading : OnInterstitialLoaded)?.Invoke();
    }

    public static void ShowInterstitialAd()
    {
        OnInterstitialOpened?.Invoke();
    }
}

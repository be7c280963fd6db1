/*
 * Checks which of AdsController's two flag objects is active after loads and shows through the ad
 * stub; xUnit makes a new instance, and so a new controller, for each test.
 */
using UnityEngine;
using Xunit;

public class AdsControllerTests
{
    private readonly AdsController ads = new AdsController { Ready = new GameObject(), NotReady = new GameObject() };

    public AdsControllerTests()
    {
        ads.Init();
    }

    private void Load(bool noFill)
    {
        // NoFill is static and shared across tests, so every load sets it.
        GoogleMobileAd.NoFill = noFill;
        ads.LoadInterstitialAd();
        ads.SendMessage("FixedUpdate");
    }

    [Fact]
    public void LoadTurnsReadyOnAndShowTurnsItOff()
    {
        Load(false);
        Assert.True(ads.Ready.activeSelf);
        ads.ShowInterstitialAd();
        ads.SendMessage("FixedUpdate");
        Assert.False(ads.Ready.activeSelf);
    }

    [Fact]
    public void FailedLoadTurnsNotReadyOnUntilALoadSucceeds()
    {
        Load(true);
        Assert.True(ads.NotReady.activeSelf);
        Load(false);
        Assert.False(ads.NotReady.activeSelf);
    }
}

/*
 * Tracks interstitial ad state from GoogleMobileAd events and mirrors it onto two indicator
 * objects every fixed step. Init has to run first so the event handlers are subscribed.
 */
using UnityEngine;

public class AdsController : MonoBehaviour {
    public GameObject Ready, NotReady;
    private bool IsInterstisialsAdReady = false;
    private bool NoAd = false;

	void Start () {}
    /// <summary>
    /// Subscribe here before calling LoadInterstitialAd, or the loaded and failed events are
    /// missed.
    /// </summary>
    public void Init()
    {
        GoogleMobileAd.Init();
        GoogleMobileAd.OnInterstitialLoaded += OnInterstisialsLoaded;
        GoogleMobileAd.OnInterstitialOpened += OnInterstisialsOpen;
        GoogleMobileAd.OnInterstitialFailedLoading += OnAdFailedToLoading;
    }
    public void LoadInterstitialAd()
    {
        GoogleMobileAd.LoadInterstitialAd();
    }
    public void ShowInterstitialAd()
    {
        GoogleMobileAd.ShowInterstitialAd();
    }

    //Events
    private void OnInterstisialsLoaded()
    {
        IsInterstisialsAdReady = true;
        // A successful load clears any earlier failure flag.
        NoAd = false;
    }

    private void OnInterstisialsOpen()
    {
        // An opened ad is used up, so Ready stays hidden until the next load.
        IsInterstisialsAdReady = false;
    }

    private void OnAdFailedToLoading()
    {
        NoAd = true;
    }


    /// <summary>
    /// Polls the flags rather than toggling objects inside the event handlers.
    /// </summary>
    private void FixedUpdate()
    {
        if (IsInterstisialsAdReady)
        {
            Ready.gameObject.SetActive(true);  
        }
        else
        {
            Ready.gameObject.SetActive(false);  
        }
        if(NoAd)
        {
            NotReady.gameObject.SetActive(true);
        }
        else
        {
            NotReady.gameObject.SetActive(false);
        }
    }
}

// The start: does Unity's part, one call and one physics step an argument.
using System;
using UnityEngine;

var ads = new AdsController { Ready = new GameObject(), NotReady = new GameObject() };
foreach (var arg in args)
{
    GoogleMobileAd.NoFill = arg == "nofill";
    switch (arg)
    {
        case "init":
            ads.Init();
            break;
        case "load":
        case "nofill":
            ads.LoadInterstitialAd();
            break;
        case "show":
            ads.ShowInterstitialAd();
            break;
    }
    ads.SendMessage("FixedUpdate");
    Console.WriteLine($"{arg}: Ready {ads.Ready.activeSelf}, NotReady {ads.NotReady.activeSelf}");
}

/*
 * Keeps one ad manager reachable through current, loads an interstitial and a rewarded video at
 * start, and loads each again after it closes or when a show is asked for before it is ready.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.Events;
using UnityEngine.UI;

public class CC_AdManager : MonoBehaviour
{
    public static CC_AdManager current;

    private void Awake()
    {
        // A later instance destroys its own GameObject at once, so current keeps the first.
        if (current)
        {
            DestroyImmediate(this.gameObject);
        }
        else
        {
            current = this;
        }
    }
    // Use this for initialization
    void Start()
    {
        GoogleMobileAd.Init();
        GoogleMobileAd.OnRewardedVideoAdClosed += ReLoadVideo;
        GoogleMobileAd.OnInterstitialClosed += ReloadInterstitial;
        GoogleMobileAd.LoadInterstitialAd();
        GoogleMobileAd.LoadRewardedVideo();
    }

    public void ShowInterstitial()
    {
        // When not ready, nothing is shown and only a load is requested.
        if (GoogleMobileAd.IsInterstitialReady)
            GoogleMobileAd.ShowInterstitialAd();
        else
            GoogleMobileAd.LoadInterstitialAd();
    }

    void ReloadInterstitial()
    {
        GoogleMobileAd.LoadInterstitialAd();
    }


    public void ShowVideo()
    {
        if (GoogleMobileAd.IsRewardedVideoReady)
        {
            GoogleMobileAd.ShowRewardedVideo();
        }
        else if (!GoogleMobileAd.IsRewardedVideoLoanding)
        {
            GoogleMobileAd.LoadRewardedVideo();
        }
    }

    private void ReLoadVideo()
    {
        GoogleMobileAd.LoadRewardedVideo();
    }
}

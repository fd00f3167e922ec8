// Stand-in for the Google Mobile Ad plug-in.
using System;
namespace GoogleMobileAds.Api { }
public static class GoogleMobileAd
{
    public static bool IsInterstitialReady, IsRewardedVideoReady, IsRewardedVideoLoanding;
    public static Action OnInterstitialClosed, OnRewardedVideoAdClosed;
    public static void Init()
    {
    }
    public static void LoadInterstitialAd()
    {
        IsInterstitialReady = true;
        Console.WriteLine("interstitial loaded");
    }
    public static void ShowInterstitialAd()
    {
        IsInterstitialReady = false;
        Console.WriteLine("interstitial shown");
        // Closes at once; real ads close when dismissed.
        OnInterstitialClosed?.Invoke();
    }
    public static void LoadRewardedVideo()
    {
        IsRewardedVideoReady = true;
        Console.WriteLine("video loaded");
    }
    public static void ShowRewardedVideo()
    {
        IsRewardedVideoReady = false;
        Console.WriteLine("video shown");
        OnRewardedVideoAdClosed?.Invoke();
    }
}

/*
 * Drives a freshly started scene through the ad components and checks the printed ad events and
 * the rewards. The constructor resets the shared statics, runs Main and only then captures the
 * console, so each test sees only its own output.
 */
using System;
using System.IO;
using UnityEngine;
using InitScriptName;
using Xunit;

public class AdTests
{
    StringWriter output = new();
    public AdTests()
    {
        // Static fields outlive each test instance, so they are cleared before Main builds the
        // scene anew.
        GoogleMobileAd.OnInterstitialClosed = GoogleMobileAd.OnRewardedVideoAdClosed = null;
        CC_AdManager.current = null;
        StartAdmob.current = null;
        Program.Main([]);
        Console.SetOut(output);
    }
    [Fact]
    public void SecondSceneIsDestroyedAndNotStarted()
    {
        var first = StartAdmob.current;
        Program.Main([]);
        Assert.Same(first, StartAdmob.current);
        // Same current and no output: the second scene must leave the first in charge and print
        // nothing.
        Assert.Equal("", output.ToString());
    }
    [Fact]
    public void ShowShowsAReadyAdElseLoadsOne()
    {
        CC_AdManager.current.ShowInterstitial();
        StartAdmob.current.ShowVideo(0);
        GoogleMobileAd.IsInterstitialReady = GoogleMobileAd.IsRewardedVideoReady = false;
        GoogleMobileAd.IsRewardedVideoLoanding = true;
        StartAdmob.current.ShowInterstitial();
        CC_AdManager.current.ShowVideo();
        GoogleMobileAd.IsRewardedVideoLoanding = false;
        StartAdmob.current.ShowVideo(0);
        Assert.Equal("interstitial shown,interstitial loaded,interstitial loaded,video shown,video loaded,video loaded,interstitial loaded,video loaded,", output.ToString().Replace(Environment.NewLine, ","));
    }
    [Fact]
    public void WatchedVideoGrantsTheRewardOfItsId()
    {
        var menu = GameObject.Find("MenuPreGameOver");
        // Together these four ids must yield 20 gems, 1 life, 3 balls, WaitAfterClose and a hidden
        // menu.
        foreach (var id in new[] { 0, 1, 7, 2 })
            StartAdmob.current.ShowVideo(id);
        Assert.Equal((20, 1, 3, GameState.WaitAfterClose, false), (InitScript.Instance.gems, InitScript.Instance.lives, mainscript.Instance.balls, GamePlay.Instance.GameStatus, menu.activeSelf));
    }
}

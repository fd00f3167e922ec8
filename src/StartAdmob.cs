/*
 * Keeps one scene-wide ad controller that initializes GoogleMobileAd, keeps an interstitial loaded
 * and grants a reward when a rewarded video closes. ShowVideo stores the requested reward id, and
 * the close event runs ReLoadVideo, which loads the next video, pays that reward through
 * VideoComplete and resets the id.
 */
using UnityEngine;
using InitScriptName;

public class StartAdmob : MonoBehaviour
{
    public static StartAdmob current;
    /// <summary>
    /// -1 means no pending reward; VideoComplete has no case for it, so closing a video then grants
    /// nothing.
    /// </summary>
    int videoId = -1;
    void Awake()
    {
        // A later copy destroys itself so current keeps pointing at the first instance.
        if (current)
        {

            DestroyImmediate(gameObject);
        }
        else
        {
            current = this;
        }
    }

    void Start()
    {
        GoogleMobileAd.Init();
        GoogleMobileAd.OnInterstitialClosed += LoadInterstitial;  // gán event load interstitial when user closed add
        GoogleMobileAd.OnRewardedVideoAdClosed += ReLoadVideo;
        LoadInterstitial();
    }
    public void ShowInterstitial()
    {
        if (GoogleMobileAd.IsInterstitialReady)
            GoogleMobileAd.ShowInterstitialAd();
        else
        {
            GoogleMobileAd.LoadInterstitialAd();
        }
    }
    void LoadInterstitial()
    {
        GoogleMobileAd.LoadInterstitialAd();
    }
    public void ShowVideo(int ID)
    {
        videoId = ID;
        // If no video is ready, this call only starts loading and shows nothing; the id stays
        // stored until the next close event.
        if (GoogleMobileAd.IsRewardedVideoReady)
            GoogleMobileAd.ShowRewardedVideo();
        else
            if (!GoogleMobileAd.IsRewardedVideoLoanding)
            GoogleMobileAd.LoadRewardedVideo();
    }
    void ReLoadVideo()
    {
        GoogleMobileAd.LoadRewardedVideo();
        // Reward is paid on close, using the id stored by the last ShowVideo call.
        VideoComplete(videoId);
        videoId = -1;
    }
    public void VideoComplete(int itemId)
    {
        switch (itemId)
        {
            case 0:
                InitScript.Instance.AddGems(20);
                break;
            case 1:
                InitScript.Instance.AddLife1(1);
                break;
            case 2:
                // Chơi lại khi hết mạng
                mainscript.Instance.add3ball();
                GamePlay.Instance.GameStatus = GameState.WaitAfterClose;
                GameObject.Find("MenuPreGameOver").SetActive(false);
                break;
        }
    }
}

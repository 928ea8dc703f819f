/*
 * Keeps one ad component alive across scenes that starts Heyzap, pre-loads a rewarded video and
 * shows interstitials. Start sets the singleton, initializes ads and builds the listener that
 * ShowRewardedVideo attaches, which calls Gameover.SetReward when a video completes. ShowAds paces
 * interstitials using shared Mainmenu counters and the saved session number.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Heyzap;

public class adsmanager1 : MonoBehaviour
{

    public static adsmanager1 instance;

    Heyzap.HZIncentivizedAd.AdDisplayListener listener;

	
    string applovin ;
    string cb_appid  ;
    string cb_appsignature ;
    string heyzapkey = "YOUR_HEYZAP_PUBLISHER_ID";
    public float threshold = 5f;



    void Start()
    {
        

        // A later copy is destroyed, so the first one, kept across scene loads, stays the one
        // reached through instance.
        if (instance != null) { DestroyImmediate(gameObject); }
        else { DontDestroyOnLoad(gameObject); instance = this; }


        InitializeAds();
        // Any other state string is ignored, so only a fully watched video grants the reward.
        listener = (string adState, string adTag) =>
        {
            if (adState.Equals("incentivized_result_complete"))
            {
                // The user has watched the entire video and should be given a reward.
                Reward();
            }
        };
      

    }

    public void Reward()
    {
        Gameover.SetReward();

    }



    public void ShowRewardedVideo()
    {

        // Nothing happens when no video is loaded.
        if (Heyzap.HZIncentivizedAd.IsAvailable())
        {
            Heyzap.HZIncentivizedAd.Show();
            Heyzap.HZIncentivizedAd.SetDisplayListener(listener);
        }

    }


    public bool isrewardedVideoAvailable()
    {
        return Heyzap.HZIncentivizedAd.IsAvailable();
    }


    public void watchvideo()
    {
        instance.ShowRewardedVideo();
    }


    public void InitializeAds()
    {
        Heyzap.HeyzapAds.Start(heyzapkey, Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZIncentivizedAd.Fetch();
    }

    public void testMediation()
    {
        Heyzap.HZInterstitialAd.Show();
    }


    public void ShowAds()
    {

        // In session 0 the first interstitial needs four attempts, then every two. For example,
        // adAttempts 4 shows an ad, resets to 0 and sets alternateAd, so the next check in this
        // call does not fire.
        if (PlayerPrefs.GetInt("sessionNo") == 0)
        {
            if ((Mainmenu.alternateAd == false) && (Mainmenu.adAttempts >= 4))
            {
                Mainmenu.adAttempts = 0; Heyzap.HZInterstitialAd.Show(); Mainmenu.alternateAd = true;
            }
            if ((Mainmenu.alternateAd == true) && (Mainmenu.adAttempts >= 2)) { Mainmenu.adAttempts = 0; Heyzap.HZInterstitialAd.Show(); }

        }

        // From session 1 on, an ad shows once adAttempts reaches 2, and the count restarts at 0.
        if (PlayerPrefs.GetInt("sessionNo") >= 1)
        {
            if (Mainmenu.adAttempts >= 2) { Mainmenu.adAttempts = 0; Heyzap.HZInterstitialAd.Show(); }
        }


    }






}

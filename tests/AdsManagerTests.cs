/*
 * Checks the ads manager by reading what the Heyzap calls print to the console. Each test begins
 * from the constructor's reset of the shared statics. It then loads the scene and drives the
 * manager. Shown counts printed ad lines and clears the buffer.
 */
using System;
using System.IO;
using System.Linq;
using Heyzap;
using UnityEngine;
using Xunit;

// The scripts share static state, as in the game: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AdsManagerTests
{
    readonly StringWriter output = new StringWriter();

    /// <summary>
    /// xUnit creates a new instance for each test, so this reset runs before every test; without it
    /// the singleton, counters and session number would carry over.
    /// </summary>
    public AdsManagerTests()
    {
        adsmanager1.instance = null;
        Mainmenu.adAttempts = 0;
        Mainmenu.alternateAd = false;
        Gameover.rewardEarned = false;
        PlayerPrefs.SetInt("sessionNo", 0);
        // Shown ads exist only as printed lines, so capturing the console is how the tests observe
        // them.
        Console.SetOut(output);
    }

    // Loads the scene as the engine does: a GameObject with the script, then its Start.
    static adsmanager1 LoadScene()
    {
        var manager = new GameObject().AddComponent<adsmanager1>();
        manager.gameObject.SendMessage("Start");
        return manager;
    }

    // How many of the named ads showed since the last call.
    int Shown(string ad)
    {
        int count = output.ToString().Split('\n').Count(line => line.Contains(ad));
        // Without clearing, ads from earlier in the test would be counted again.
        output.GetStringBuilder().Clear();
        return count;
    }

    int Interstitials(int attempts, adsmanager1 manager)
    {
        // Assigns the counter instead of incrementing it, so each call states the exact attempt
        // count that ShowAds sees.
        Mainmenu.adAttempts = attempts;
        manager.ShowAds();
        return Shown("interstitial");
    }

    [Fact]
    public void StartKeepsTheFirstInstanceAndDestroysALaterCopy()
    {
        var first = LoadScene();
        Assert.Same(first, adsmanager1.instance);
        Assert.True(first.gameObject.keptAcrossLoads);

        var second = LoadScene();
        // The overloaded == makes a destroyed object equal null, which a reference check like
        // Assert.Null would not see.
        Assert.True(second.gameObject == null);
        Assert.Same(first, adsmanager1.instance);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void RewardedVideoRewardsOnlyAViewWatchedToTheEnd(bool watchedToEnd)
    {
        var manager = LoadScene();
        Assert.True(manager.isrewardedVideoAvailable());

        manager.watchvideo();
        Assert.Equal(1, Shown("rewarded video"));
        HZIncentivizedAd.ViewerCloses(watchedToEnd);
        Assert.Equal(watchedToEnd, Gameover.rewardEarned);

        // Show cleared availability, so a second press is expected to show nothing.
        manager.watchvideo();
        Assert.Equal(0, Shown("rewarded video"));
    }

    [Fact]
    public void FirstSessionShowsTheFirstInterstitialAfterFourAttemptsThenEveryTwo()
    {
        var manager = LoadScene();
        // In session 0, three attempts show nothing and four show one. That ad sets alternateAd
        // and resets the counter to 0, after which two attempts suffice.
        Assert.Equal(0, Interstitials(3, manager));
        Assert.Equal(1, Interstitials(4, manager));
        Assert.True(Mainmenu.alternateAd);
        Assert.Equal(0, Mainmenu.adAttempts);
        Assert.Equal(1, Interstitials(2, manager));
    }

    [Fact]
    public void LaterSessionsShowAnInterstitialEveryTwoAttempts()
    {
        var manager = LoadScene();
        PlayerPrefs.SetInt("sessionNo", 1);
        // Session 1 has no four-attempt wait: two attempts show an ad, one does not.
        Assert.Equal(1, Interstitials(2, manager));
        Assert.Equal(0, Interstitials(1, manager));
    }

    [Fact]
    public void TestMediationShowsAnInterstitial()
    {
        LoadScene().testMediation();
        Assert.Equal(1, Shown("interstitial"));
    }
}

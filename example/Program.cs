// Plays Unity's part: loads the scene twice, presses the rewarded-video button, runs the rounds that
// ask for interstitials and tests the mediation. Usage: dotnet run --project example -- SESSION ROUNDS
using System;
using System.IO;
using Heyzap;
using UnityEngine;

int session = args.Length > 0 ? int.Parse(args[0]) : 0;
int rounds = args.Length > 1 ? int.Parse(args[1]) : 8;

var first = LoadScene();
var second = LoadScene();
Console.WriteLine($"second copy destroyed: {second.gameObject == null}");
Console.WriteLine($"instance is the first: {adsmanager1.instance == first}");
Console.WriteLine($"kept across scene loads: {first.gameObject.keptAcrossLoads}");

Console.WriteLine($"rewarded video available: {adsmanager1.instance.isrewardedVideoAvailable()}");
adsmanager1.instance.watchvideo();
HZIncentivizedAd.ViewerCloses(true);
Console.WriteLine($"reward recorded: {Gameover.rewardEarned}");
Console.WriteLine($"button pressed again: {Shown(adsmanager1.instance.watchvideo)}");

PlayerPrefs.SetInt("sessionNo", session);
for (int round = 1; round <= rounds; round++)
{
    Mainmenu.adAttempts++;
    Console.WriteLine($"session {session}, round {round}: {Shown(adsmanager1.instance.ShowAds)}");
}

Console.Write("test mediation: ");
adsmanager1.instance.testMediation();

static adsmanager1 LoadScene()
{
    var manager = new GameObject().AddComponent<adsmanager1>();
    manager.gameObject.SendMessage("Start");
    return manager;
}

// What the press showed, or that it showed nothing.
static string Shown(Action press)
{
    var console = Console.Out;
    var shown = new StringWriter();
    Console.SetOut(shown);
    press();
    Console.SetOut(console);
    return shown.ToString().Trim() is var ad && ad != "" ? ad : "nothing shown";
}

// Stand-in for the Heyzap ads SDK: it reaches no ad network and prints each ad it shows.
using System;
using System.Collections.Generic;

/// <summary>
/// Each ad type keeps its own fetched tags; show consumes one and flags an ad open until
/// onBackPressed.
/// </summary>
public class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;
	internal static bool adOpen;
	public static void start(string publisherID, int flags) { }
	public static void showMediationTestSuite() => Console.WriteLine("mediation test suite");
	public static bool onBackPressed() { var open = adOpen; adOpen = false; return open; }
}

public class HZAd<T>
{
	static HashSet<string> ready = new();
	public static void fetch(string tag) => ready.Add(tag);
	public static bool isAvailable(string tag) => ready.Contains(tag);
	public static void show(string tag) { ready.Remove(tag); HeyzapAds.adOpen = true; Console.WriteLine(typeof(T).Name + " " + tag); }
}

public class HZInterstitialAd : HZAd<HZInterstitialAd>;
public class HZVideoAd : HZAd<HZVideoAd>;
public class HZIncentivizedAd : HZAd<HZIncentivizedAd>;

public class HZBannerAd
{
	public const string POSITION_BOTTOM = "bottom";
	public static void show(string position) => Console.WriteLine("banner at " + position);
	public static void hide() => Console.WriteLine("banner hidden");
}

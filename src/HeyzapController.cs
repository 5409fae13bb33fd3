/*
 * Starts the Heyzap ad SDK with publisherID, prefetches interstitial and video ads under the
 * "default" tag, and opens the mediation test suite when isTestAdsMode is set. Each Present method
 * shows its ad if one is cached, or else starts a fetch so a later call can show it. Update passes
 * Escape presses to the SDK first and quits the app only when the SDK does not handle them.
 */
using UnityEngine;

public class HeyzapController : MonoBehaviour
{

	public static string Tag = "HeyzapController";

	#region Public Properties

	public bool isTestAdsMode = false;
	public string publisherID = "YOUR_PUBLISHER_ID";

	#endregion


	#region MonoBehaviour Methods
	
	private void Start ()
	{
		HeyzapAds.start(publisherID, HeyzapAds.FLAG_NO_OPTIONS);

		HZInterstitialAd.fetch("default");
		HZVideoAd.fetch("default");

		if (isTestAdsMode)
			HeyzapAds.showMediationTestSuite();

	}

	#endregion
	
	
	#region Public Methods

	/// <summary>
	/// When no ad is ready, this call shows nothing and only fetches, so the caller must call again
	/// later.
	/// </summary>
	public void PresentInterstitialAds ()
	{
		if (HZInterstitialAd.isAvailable("default"))
			HZInterstitialAd.show("default");
		else
			HZInterstitialAd.fetch("default");
	}
	
	public void PresentRewardedVideoAds ()
	{
		// Rewarded ads are not prefetched in Start, so the first call here only starts a fetch.
		if (HZIncentivizedAd.isAvailable("default"))
			HZIncentivizedAd.show("default");
		else
			HZIncentivizedAd.fetch("default");
	}

	public void ShowBanner ()
	{
		HZBannerAd.show(HZBannerAd.POSITION_BOTTOM);
	}

	public void HideBanner ()
	{
		HZBannerAd.hide();
	}

	public void PresentVideoAds ()
	{
		if (HZVideoAd.isAvailable("default"))
			HZVideoAd.show("default");
		else
			HZVideoAd.fetch("default");
	}
	#endregion

	#region Private Methods

	private void Update ()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			if(!HeyzapAds.onBackPressed()){
				Application.Quit();
			}
		}
	
	}
	#endregion

}

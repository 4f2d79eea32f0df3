// Stand-in for the ad network: a rewarded video is ready once the ads are set up; every show is written
// to the log instead of reaching a network.
using UnityEngine;

public static class AdsManager
{
	static bool _initialized;

	public static void initAds ()
	{
		_initialized = true;
		Debug.Log ("Ads ready");
	}

	public static void showAds ()
	{
		Debug.Log ("Ad shown");
	}

	public static bool isVideoReady ()
	{
		return _initialized;
	}

	public static void showRewardedVideo ()
	{
		Debug.Log ("Rewarded video shown");
	}
}

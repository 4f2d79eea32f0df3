// Stand-in for the analytics plug-in: the screens the game logs are written to the log.
using UnityEngine;

public class GoogleAnalyticsV4
{
	static GoogleAnalyticsV4 _instance = new GoogleAnalyticsV4 ();

	public static GoogleAnalyticsV4 getInstance ()
	{
		return _instance;
	}

	public void LogScreen (string title)
	{
		Debug.Log ("Analytics screen: " + title);
	}
}

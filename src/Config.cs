/*
 * Holds the game mode and item boost flags in memory and everything else in PlayerPrefs under
 * fixed keys. loadCurrentLevel joins the mode's prefix to the saved level, giving names such as
 * Level2 or Challenge3 that Scenes.build turns into a layout; reloadLevel reloads whatever scene
 * is active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Config {
	public const int MODE_CLASSIC = 0, MODE_CHALLENGE = 1, MODE_BATTLE = 2;

	/// <summary>
	/// Starts as classic; only setGameMode changes it, and it is not saved.
	/// </summary>
	private static int _gameMode = MODE_CLASSIC;

	/// <summary>
	/// Not saved: they last until resetItemEffect clears all five.
	/// </summary>
	public static bool isItemBoostGold, isItemBoostRock, isItemBoostDiamond, isItemStrength, isItemTimer;

	public static string facebookShareURL = "YOUR_FACEBOOK_SHARE_URL";
	public static string facebookPageURL = "YOUR_FACEBOOK_PAGE_URL";
	public static string googlePlusShareURL = "YOUR_GOOGLE_PLUS_SHARE_URL";
	public static string rateiOSURL = "YOUR_RATE_IOS_URL";
	public static string rateAndroidURL = "YOUR_RATE_ANDROID_URL";
	public static string rateWebURL = "YOUR_RATE_WEB_URL";

	public static void setGameMode (int mode) {
		_gameMode = mode;
	}

	public static bool isChallengeMode () {
		return _gameMode == MODE_CHALLENGE;
	}

	public static bool isBattleMode () {
		return _gameMode == MODE_BATTLE;
	}

	public static int getCurrentLevel () {
		// A player with nothing saved starts at level 1.
		return PlayerPrefs.GetInt ("current_level", 1);
	}

	public static void setCurrentLevel (int level) {
		PlayerPrefs.SetInt ("current_level", level);
	}

	public static int getCurrentDollar () {
		return PlayerPrefs.GetInt ("current_dollar", 0);
	}

	public static void setCurrentDollar (int dollar) {
		PlayerPrefs.SetInt ("current_dollar", dollar);
	}

	public static void resetCurrentDollar () {
		setCurrentDollar (0);
	}

	public static int getTargetDollar (int level) {
		// Level 1 needs 500, level 3 needs 1000.
		return 250 + 250 * level;
	}

	public static int maxLevel {
		get { return PlayerPrefs.GetInt ("max_level", 1); }
		set { PlayerPrefs.SetInt ("max_level", value); }
	}

	public static int getRuby () {
		return PlayerPrefs.GetInt ("ruby", 0);
	}

	public static void addRuby (int num) {
		PlayerPrefs.SetInt ("ruby", getRuby () + num);
	}

	public static bool removeRuby (int num) {
		int ruby = getRuby ();
		// A short balance returns false and stays unchanged; spending exactly the balance is
		// allowed and leaves 0.
		if (ruby < num) {
			return false;
		}
		PlayerPrefs.SetInt ("ruby", ruby - num);
		return true;
	}

	public static int getRubyFromDollars (int dollars) {
		// Integer division drops the remainder: 250 dollars give 2 rubies, 99 give 0.
		return dollars / 100;
	}

	public static int getItemQuantityBomb () {
		return PlayerPrefs.GetInt ("item_bomb", 0);
	}

	public static void addItemQuantityBomb (int num) {
		PlayerPrefs.SetInt ("item_bomb", getItemQuantityBomb () + num);
	}

	public static void removeItemQuantityBomb (int num) {
		PlayerPrefs.SetInt ("item_bomb", getItemQuantityBomb () - num);
	}

	public static void resetItemEffect () {
		isItemBoostGold = false;
		isItemBoostRock = false;
		isItemBoostDiamond = false;
		isItemStrength = false;
		isItemTimer = false;
	}

	public static void loadScene (string name) {
		SceneManager.LoadScene (name);
	}

	public static void loadCurrentLevel () {
		string prefix = "Level";
		if (isChallengeMode ()) {
			prefix = "Challenge";
		} else if (isBattleMode ()) {
			prefix = "Battle";
		}
		// Challenge mode at saved level 3 loads Challenge3.
		loadScene (prefix + getCurrentLevel ().ToString ());
	}

	public static void reloadLevel () {
		// Loading the active scene's own name builds it again from scratch.
		loadScene (SceneManager.GetActiveScene ().name);
	}

	public static bool isIOS () {
		return Application.platform == RuntimePlatform.IPhonePlayer;
	}

	public static bool isAndroid () {
		return Application.platform == RuntimePlatform.Android;
	}

	public static void addNumberOfPlay (int num) {
		PlayerPrefs.SetInt ("num_of_play", getNumOfPlay () + num);
	}

	public static int getNumOfPlay () {
		return PlayerPrefs.GetInt ("num_of_play", 0);
	}

	public static bool getRatedForGift () {
		// Only a stored 1 counts; the default 0 means not yet rated.
		return PlayerPrefs.GetInt ("rated_gift", 0) == 1;
	}

	public static void setRatedGift () {
		PlayerPrefs.SetInt ("rated_gift", 1);
	}

	public static void setRateGiftAvailable (bool available) {
		PlayerPrefs.SetInt ("rate_gift_available", available ? 1 : 0);
	}

	public static bool isRateGiftAvailable () {
		return PlayerPrefs.GetInt ("rate_gift_available", 0) == 1;
	}

	public static bool setHighScore (int dollars) {
		// A tie is not a new high score: 500 against a saved 500 returns false and stores nothing.
		if (dollars <= PlayerPrefs.GetInt ("high_score", 0)) {
			return false;
		}
		PlayerPrefs.SetInt ("high_score", dollars);
		return true;
	}

	public static void setUserInfo (string id, string name, string imageUrl, string email) {
		PlayerPrefs.SetString ("user_id", id);
		PlayerPrefs.SetString ("user_name", name);
		PlayerPrefs.SetString ("user_image_url", imageUrl);
		PlayerPrefs.SetString ("user_email", email);
	}

	public static string getUserName () {
		return PlayerPrefs.GetString ("user_name", "");
	}
}

/*
 * Grants a one-time ruby reward for each social or rating action, keyed by saveKey in PlayerPrefs.
 * Start disables the button once the key holds 1. ClickAction opens the matching URL, stores 1
 * under the key, credits 10 rubies, refreshes the free-ruby panel and plays a sound. It then
 * reports achievement 6 once all four keys are done.
 */
using UnityEngine;
using UnityEngine.UI;

public class FreeRubyBox : MonoBehaviour {
	public string saveKey;
	public Button btnClick;

	void Start() {
		if (PlayerPrefs.GetInt (saveKey, 0) == 1) {
			btnClick.interactable = false;
		}
	}

	void _setFinishAction() {
		PlayerPrefs.SetInt (saveKey, 1);
	}

	public void ClickAction() {
		// A key matching none of the four branches opens no URL but still goes on to grant the
		// reward.
		if (saveKey == "free_facebook_share") {
			Application.OpenURL (Config.facebookShareURL);
		} else if (saveKey == "free_facebook_like") {
			Application.OpenURL (Config.facebookPageURL);
		} else if (saveKey == "free_gplus_share") {
			Application.OpenURL (Config.googlePlusShareURL);
		} else if (saveKey == "free_rate_game") {
			if (Config.isIOS ()) {
				Application.OpenURL (Config.rateiOSURL);
			} else if (Config.isAndroid ()) {
				Application.OpenURL (Config.rateAndroidURL);
			} else {
				Application.OpenURL (Config.rateWebURL);
			}
		}
				
		_setFinishAction ();
		btnClick.interactable = false;
		Config.addRuby (10);

		FreeRubyPanelHandler.instance.updateUIRuby ();
		FreeRubyPanelHandler.instance.updateStatusInfo ("Thank you! You got 10 rubies");

		PlaySound.instance.playCatchedDiamond ();

		_checkAllDoneAchievement();
	}

	void _checkAllDoneAchievement() {
		if (PlayerPrefs.GetInt ("free_facebook_share", 0) == 1 &&
		    PlayerPrefs.GetInt ("free_facebook_like", 0) == 1 &&
		    PlayerPrefs.GetInt ("free_gplus_share", 0) == 1 &&
		    PlayerPrefs.GetInt ("free_rate_game", 0) == 1) {

			MyGamePlayService.reportArchivement	(6);
		}
	}

}

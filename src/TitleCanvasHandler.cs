/*
 * Drives the title screen. Start shows the ruby balance, shows the rating-gift button only while
 * Config reports the gift as available, starts the music, refreshes the ruby label after each
 * daily-reward claim and signs in to the game service. The play buttons store a mode in Config
 * before loading the current level.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using com.lanlerex.dailyrewards;

public class TitleCanvasHandler : MonoBehaviour {
	public static TitleCanvasHandler instance = null;

	public Text txtRuby;
	public GameObject giftButton;
	public GameObject accountPanel;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	void Start () {
		updateUIRuby ();
		giftButton.SetActive (Config.isRateGiftAvailable ());
		GUISound.instance.playBgMusic ();
		DailyRewards.instance.onClaimPrize += (int day) => updateUIRuby ();
		MyGamePlayService.auth ();
	}

	public void updateUIRuby () {
		txtRuby.text = Config.getRuby ().ToString ();
	}

	public void hideGiftButton () {
		giftButton.SetActive (false);
		Config.setRateGiftAvailable (false);
	}

	public void ClickShowAccountPanel () {
		accountPanel.SetActive (true);
	}

	/// <summary>
	/// Example: a last claim at 10:00 with the rewards clock at 15:00 gives a 19-hour delay. Once a
	/// reward is already due, the delay comes out negative.
	/// </summary>
	public void sendDailyRewardNotification () {
		// The next reward comes due 24 hours after the last claim, counted on the rewards' own clock.
		TimeSpan delay = DailyRewards.instance.lastRewardTime.AddHours (24) - DailyRewards.instance.timer;
		LocalNotification.SendNotification (delay, Lang.instance.getText ("daily_gift"), Lang.instance.getText ("daily_rewards"));
	}

	public void ClickPlayClassic () {
		_play (Config.MODE_CLASSIC);
	}

	public void ClickPlayChallenge () {
		_play (Config.MODE_CHALLENGE);
	}

	public void ClickPlayBattle () {
		_play (Config.MODE_BATTLE);
	}

	private void _play (int mode) {
		GUISound.instance.playTouch ();
		Config.setGameMode (mode);
		Config.loadCurrentLevel ();
	}

	public void ClickLeaderboard () {
		MyGamePlayService.showLeaderBoard ();
	}

	public void ClickAchievements () {
		MyGamePlayService.showArchivementUI ();
	}
}

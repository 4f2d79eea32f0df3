/*
 * Drives the shop, free-ruby, gift, daily-reward, language, sound and Play Games screens through
 * the test host and checks the saved Config values, on-screen texts and Play Games records each
 * flow leaves behind. Tests set up state through Config or PlayerPrefs, start a scene with
 * Host.start or startRound, then send scripted commands through run, such as clicking a method on
 * a named object, pressing a key or waiting simulated seconds. Several flows run twice in one test
 * to prove that what the first pass saved still holds after a restart or a new round.
 */
using System;
using System.Globalization;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest {
	/// <summary>
	/// Looks up a shop entry by object name so its price labels can be read directly.
	/// </summary>
	static ShopItem shopItem (string key) {
		return find (key).GetComponent<ShopItem> ();
	}

	/// <summary>
	/// Activates Play Games and authenticates, then empties the recorded scores and achievements so
	/// later assertions only see what the test itself reports.
	/// </summary>
	static void signIn () {
		PlayGamesPlatform.Activate ();
		Social.localUser.Authenticate (ok => { });
		PlayGamesPlatform.Instance.scores.Clear ();
		PlayGamesPlatform.Instance.achievements.Clear ();
	}

	[Fact]
	public void itemShopSellsAtLevelPricesAndItemsWorkInTheNextRound () {
		// Level 2 with 450 dollars: the bomb shows 60 and gold_boost 160, and the four purchases
		// below bring the balance to 10, so extra_time and strength together cost 230.
		Config.setCurrentLevel (2);
		Config.setCurrentDollar (450);
		Host.start ("ItemShop");
		Assert.Equal ("450", text ("txtDollar"));
		Assert.Equal ("$ 60", shopItem ("bomb").txtPrice.text);
		Assert.Equal ("$ 160", shopItem ("gold_boost").txtPrice1.text);
		run ("click bomb ClickMe");
		Assert.Equal ("Bomb: to destroy anything you need!", text ("txtIntro"));
		run ("click ShopCanvas ClickBuy", "click extra_time ClickMe", "click ShopCanvas ClickBuy",
			"click strength ClickMe", "click ShopCanvas ClickBuy", "click gold_boost ClickMe", "click ShopCanvas ClickBuy");
		Assert.Equal (10, Config.getCurrentDollar ());
		Assert.Equal ("10", text ("txtDollar"));
		Assert.False (find ("bomb").activeSelf);
		Assert.Equal (1, Config.getItemQuantityBomb ());
		// At 10 dollars the rock_boost purchase does not go through: the balance stays 10 and the
		// item stays on the shelf, though the catchedRock sound plays.
		run ("click rock_boost ClickMe", "click ShopCanvas ClickBuy");
		Assert.True (playing ("catchedRock"));
		Assert.Equal (10, Config.getCurrentDollar ());
		Assert.True (find ("rock_boost").activeSelf);

		// About four seconds lets the level intro pass. The 74-second timer and isSuperStrong show
		// the bought items carried into Level2.
		run ("click ShopCanvas ClickNextLevel", "wait 4.2");
		Assert.Equal ("Level2", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
		Assert.Equal ("74", text ("txtTimer"));
		Assert.Equal ("750", text ("txtTarget"));
		Assert.True (GameManager.instance.isSuperStrong);
		// Gold50 takes the balance from 10 to 85, a gain of 75, where the same catch pays 50 in
		// RoundTests' first round.
		shootAt ("Gold50");
		Assert.Equal (85, GameManager.instance.getCurrentDollar ());
	}

	[Fact]
	public void freeRubyBoxesPayOnceAndReportTheAchievementWhenAllAreDone () {
		signIn ();
		startRound ();
		// Each free box pays only once: a second click is refused because the button is now
		// disabled, and the balance stays at 10.
		run ("click GameManager showFreeRubyPanel", "click free_facebook_share ClickAction");
		Assert.Equal ("Button free_facebook_share is disabled", run ("click free_facebook_share ClickAction"));
		Assert.Equal (10, Config.getRuby ());
		Assert.Equal ("10", GameManager.instance.txtRuby.text);
		Assert.Equal ("Thank you! You got 10 rubies", text ("txtStatus"));
		Assert.False (find ("free_facebook_share").GetComponent<Button> ().interactable);
		// Escape closes the free-ruby panel without opening the pause panel.
		run ("key Escape");
		Assert.False (find ("FreeRubyPanel").activeSelf);
		Assert.False (find ("PausedPanel").activeSelf);

		// In a new round the shared box is still disabled, so its claimed state was kept, while
		// the rate box is still open.
		startRound ();
		run ("click GameManager showFreeRubyPanel");
		Assert.False (find ("free_facebook_share").GetComponent<Button> ().interactable);
		Assert.True (find ("free_rate_game").GetComponent<Button> ().interactable);
		run ("click free_facebook_like ClickAction", "click free_gplus_share ClickAction");
		// After three of the four boxes no achievement is reported. The fourth brings rubies to 40
		// and reports achievement 6 at 100.
		Assert.False (PlayGamesPlatform.Instance.achievements.ContainsKey ("YOUR_ACHIEVEMENT_6_ID"));
		run ("click free_rate_game ClickAction");
		Assert.Equal (40, Config.getRuby ());
		Assert.Equal (100.0, PlayGamesPlatform.Instance.achievements["YOUR_ACHIEVEMENT_6_ID"]);
	}

	/// <summary>Loses a classic round and goes back to the title.</summary>
	static void loseRoundAndGoBack () {
		startRound ();
		run ("wait 60", "click PlayCanvas ClickCloseSaveMe", "click PlayCanvas ClickBack", "wait 0.1");
	}

	[Fact]
	public void rateGiftComesEveryThirdPlayUntilThePlayerRated () {
		// Two plays plus the lost round make the third play, which shows the gift button.
		Config.addNumberOfPlay (2);
		loseRoundAndGoBack ();
		Assert.True (find ("giftButton").activeSelf);
		// Rating through the gift box pays 30 rubies. The thank-you shows at once, and three
		// seconds later the box and its button are gone.
		run ("click GiftBox ClickShowGift", "click GiftBox ClickRateGiftBox", "wait 0.5");
		Assert.Equal (30, Config.getRuby ());
		Assert.Equal ("30", text ("txtRuby"));
		Assert.True (find ("thankyouObject").activeSelf);
		run ("wait 3");
		Assert.False (find ("GiftBox").activeSelf);
		Assert.False (find ("giftButton").activeSelf);

		// The play count reaches 6, a multiple of three again, but the button stays hidden because
		// the player has already rated.
		Config.addNumberOfPlay (2);
		loseRoundAndGoBack ();
		Assert.Equal (6, Config.getNumOfPlay ());
		Assert.False (find ("giftButton").activeSelf);
	}

	[Fact]
	public void dailyRewardsClaimCountDownKeepAStreakAndReset () {
		Host.start ("Title");
		// The first claim pays 5 rubies, starts a 24-hour countdown and schedules exactly one
		// notification for it.
		run ("click DailyRewardsPanel OnClaimClick", "wait 1");
		Assert.Equal (5, Config.getRuby ());
		Assert.Equal ("5", text ("txtRuby"));
		Assert.Contains ("txtReward: You got 5 rubies", run ("show"));
		Assert.StartsWith ("Return in 23:59:", text ("txtTimeDue"));
		Assert.Single (LocalNotification.scheduled);
		Assert.Equal ("Daily Gift: DAILY REWARDS in 24 hours", LocalNotification.scheduled[0]);
		// After Engine.Reset and a fresh Title scene, the countdown and the balance come back from
		// saved state, and a repeat claim pays nothing.
		Engine.Reset ();
		Host.start ("Title");
		Assert.StartsWith ("Return in 23:59:", text ("txtTimeDue"));
		Assert.Equal ("5", text ("txtRuby"));
		run ("click DailyRewardsPanel OnClaimClick");
		Assert.Equal (5, Config.getRuby ());

		// Advancing a day keeps the streak, so that claim pays 10 (5 to 15). After a reset the
		// claim is back to 5 (15 to 20).
		run ("click DailyRewardsPanel OnAdvanceDayClick", "click DailyRewardsPanel OnClaimClick");
		Assert.Equal (15, Config.getRuby ());
		Assert.Contains ("txtReward: You got 10 rubies", run ("show"));
		run ("click DailyRewardsPanel OnResetClick", "click DailyRewardsPanel OnClaimClick");
		Assert.Equal (20, Config.getRuby ());
	}

	[Fact]
	public void titleFollowsTheSystemLanguageThenTheChosenOneWithEnglishFallback () {
		// The UI culture is saved and restored in the finally block so later tests do not run
		// under the culture set here.
		CultureInfo culture = CultureInfo.CurrentUICulture;
		try {
			// With de-DE the labels read START and BATTLE.
			CultureInfo.CurrentUICulture = new CultureInfo ("de-DE");
			Host.start ("Title");
			Assert.Equal ("START", text ("label_start"));
			Assert.Equal ("BATTLE", text ("label_battle"));
			// A chosen language survives a scene restart: Vietnamese still shows after Title loads
			// again. Hungarian is checked through Lang.instance.getText.
			run ("click Lang setLanguage vi");
			Host.start ("Title");
			Assert.Equal ("CHƠI", text ("label_start"));
			run ("click Lang setLanguage hu");
			Assert.Equal ("Oszd meg a játékot 10 rubintért", Lang.instance.getText ("share_for_10_rubies"));

			// Clearing PlayerPrefs drops the chosen language, so the title follows the system
			// culture again: fr-FR gives PLAY.
			PlayerPrefs.DeleteAll ();
			CultureInfo.CurrentUICulture = new CultureInfo ("fr-FR");
			Host.start ("Title");
			Assert.Equal ("PLAY", text ("label_start"));
		} finally {
			CultureInfo.CurrentUICulture = culture;
		}
	}

	[Fact]
	public void soundAndMusicSettingsAreKeptAcrossScenes () {
		Host.start ("Title");
		Assert.True (playing ("bgMusic"));
		// Closing the daily rewards panel is the click that would play the touch sound, so touch
		// not playing shows sound is off.
		run ("click GUISound turnOffMusic", "click GUISound turnOffSound", "click DailyRewardsPanel OnCloseRewardsClick");
		Assert.False (playing ("bgMusic"));
		Assert.False (playing ("touch"));

		// The muted setting carries into the level: after 3.5 seconds the pod is working but
		// neither level track plays, and the title music stays off after going back.
		run ("click TitleCanvas ClickPlayClassic", "wait 3.5");
		Assert.True (Pod.instance.getIsWorkingStatus ());
		Assert.False (playing ("bgMusic0") || playing ("bgMusic1"));
		run ("click PlayCanvas ClickBack", "wait 0.1");
		Assert.False (playing ("bgMusic"));

		run ("click GUISound turnOnMusic", "click GUISound turnOnSound", "click DailyRewardsPanel OnCloseRewardsClick");
		Assert.True (playing ("bgMusic"));
		Assert.True (playing ("touch"));
	}

	[Fact]
	public void titleSignsInSilentlyAndOpensThePlayGamesScreens () {
		// Opening the title signs in without a prompt, using Environment.UserName as the stored
		// and shown name.
		Host.start ("Title");
		Assert.Equal (Environment.UserName, Config.getUserName ());
		Assert.Equal (Environment.UserName, text ("txtName"));
		Assert.True (AccountManager.isLogined);
		Assert.True (find ("AccountPanel").activeSelf);

		// Console output is redirected so the text printed by the leaderboard and achievement
		// screens can be checked, and stdout is restored in finally.
		TextWriter stdout = Console.Out;
		var log = new StringWriter ();
		Console.SetOut (log);
		try {
			// Starting signed out shows that these buttons sign in again before opening their
			// screens, since IsAuthenticated is true afterwards.
			PlayGamesPlatform.Instance.SignOut ();
			run ("click TitleCanvas ClickLeaderboard", "click TitleCanvas ClickAchievements");
		} finally {
			Console.SetOut (stdout);
		}
		Assert.True (PlayGamesPlatform.Instance.IsAuthenticated ());
		Assert.Contains ("Play Games leaderboard YOUR_LEADERBOARD_ID: " + Environment.UserName, log.ToString ());
		Assert.Contains ("Play Games achievements", log.ToString ());
	}

	/// <summary>Plays a classic round that starts with the goal's dollars and ends on time.</summary>
	static long? reportedScoreOfWonRound () {
		PlayGamesPlatform.Instance.scores.Clear ();
		Config.setCurrentDollar (500);
		startRound ();
		run ("wait 60");
		Assert.True (GameManager.instance.txtEndGameStatus.gameObject.activeSelf);
		return PlayGamesPlatform.Instance.scores.TryGetValue ("YOUR_LEADERBOARD_ID", out long s) ? s : null;
	}

	[Fact]
	public void wonRoundReportsItsScoreOnlyWhenSignedInAndBeatingTheHighScore () {
		signIn ();
		// A high score of 600 is not beaten by 500, so nothing is reported. With 400 it is beaten
		// and 500 is sent.
		PlayerPrefs.SetInt ("high_score", 600);
		Assert.Null (reportedScoreOfWonRound ());
		PlayerPrefs.SetInt ("high_score", 400);
		Assert.Equal (500, reportedScoreOfWonRound ());
		// The high score is set back to 400 so that only the sign-in state differs from the
		// previous case.
		PlayerPrefs.SetInt ("high_score", 400);
		PlayGamesPlatform.Instance.SignOut ();
		Assert.Null (reportedScoreOfWonRound ());
	}
}

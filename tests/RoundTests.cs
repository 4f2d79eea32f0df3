/*
 * Plays rounds in the level, challenge and battle scenes through the test host, checking money,
 * rubies, timers, panels and scene changes after each catch or button press. Most tests begin with
 * startRound, then use shootAt to catch a named object, or run to click, press keys and advance
 * simulated time, and finally read texts, Config values or GameManager state. The last tests check
 * the host's own error messages, the debug "show" dump, and object motion and layout.
 */
using UnityEngine;
using Xunit;

public class RoundTests : GameTest {
	[Fact]
	public void classicRoundCatchesRollsUpAndWinsToTheShop () {
		// Starting at 450 dollars, the goal of 500 is shown for about 3 seconds and then hidden.
		// One more second later the timer reads 59 and the pod has swung.
		Config.setCurrentDollar (450);
		Host.start ("Level1");
		Assert.EndsWith (" 500", text ("txtTargetGUIGoal"));
		run ("wait 3.2");
		Assert.False (find ("txtTargetGUIGoal").activeSelf);
		float angle = Pod.instance.getAngle ();
		run ("wait 1");
		Assert.Equal ("59", text ("txtTimer"));
		Assert.NotEqual (angle, Pod.instance.getAngle ());

		// The catch updates GameManager's balance to 500 at once, while the on-screen figure rolls
		// up from 450 over about 2.5 seconds.
		shootAt ("Gold50");
		Assert.True (find ("Gold50") == null);
		Assert.Equal (500, GameManager.instance.getCurrentDollar ());
		Assert.Equal ("450", text ("txtDollar"));
		run ("wait 2.5");
		Assert.Equal ("500", text ("txtDollar"));

		// At zero the round is won, and three seconds later the item shop opens with level 2 and
		// the 500 dollars saved.
		waitUntil (() => text ("txtTimer") == "0");
		Assert.Equal ("YOU WON!", text ("txtEndGameStatus"));
		run ("wait 3");
		Assert.Equal ("ItemShop", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
		Assert.Equal (2, Config.getCurrentLevel ());
		Assert.Equal (500, Config.getCurrentDollar ());
	}

	[Fact]
	public void eachKindOfCatchPaysOrGivesItsBonus () {
		startRound ();
		// Gold100 pays 100, Rock0 20, Diamond 600, Mouse 50 and BoxGold 300. BoxStrength pays
		// nothing but sets isSuperStrong.
		shootAt ("Gold100");
		Assert.Equal (100, GameManager.instance.getCurrentDollar ());
		shootAt ("Rock0");
		Assert.Equal (120, GameManager.instance.getCurrentDollar ());
		shootAt ("Diamond");
		Assert.Equal (720, GameManager.instance.getCurrentDollar ());
		shootAt ("BoxStrength");
		Assert.True (GameManager.instance.isSuperStrong);
		Assert.Equal (720, GameManager.instance.getCurrentDollar ());
		shootAt ("Mouse");
		Assert.Equal (770, GameManager.instance.getCurrentDollar ());
		shootAt ("BoxGold");
		Assert.Equal (1070, GameManager.instance.getCurrentDollar ());
		// The two bomb boxes together add three bombs to the saved count and its label.
		shootAt ("BoxBomb");
		shootAt ("BoxBomb2x");
		Assert.Equal (3, Config.getItemQuantityBomb ());
		Assert.Equal ("3", text ("txtBombNumber"));
	}

	[Fact]
	public void caughtBarrelBlowsUpWhatLiesAroundAndTheNextBarrel () {
		startRound ();
		// Catching Barrel0 destroys Barrel1, the items near it and the items near that barrel,
		// leaves Diamond, and pays 10.
		shootAt ("Barrel0");
		foreach (string gone in new[] { "Barrel1", "Rock1", "Gold250", "HiddenGold" }) {
			Assert.True (find (gone) == null, gone);
		}
		Assert.NotNull (find ("Diamond"));
		Assert.Equal (10, GameManager.instance.getCurrentDollar ());
	}

	[Fact]
	public void bombItemBlowsUpTheHeldCatch () {
		Config.addItemQuantityBomb (1);
		startRound ();
		// With nothing held the bomb is not spent, so the count stays 1.
		run ("click PlayCanvas ClickItemBomb");
		Assert.Equal (1, Config.getItemQuantityBomb ());
		shootAt ("Gold50");
		aim ("Rock0");
		// 0.4 seconds after firing, the claw is rewinding with Rock0. The bomb destroys it and
		// spends the last bomb, and the balance keeps only Gold50's 50.
		run ("key Space", "wait 0.4");
		Assert.Equal (Pod.PodState.REWIND, Pod.instance.podState);
		run ("click PlayCanvas ClickItemBomb", "wait 2");
		Assert.True (find ("Rock0") == null);
		Assert.Equal (0, Config.getItemQuantityBomb ());
		Assert.Equal (50, GameManager.instance.getCurrentDollar ());
	}

	[Fact]
	public void skillsCostRubiesByLevelAndRefundWhenNothingMatches () {
		// Level 1 prices the rock skill at 5 rubies: destroying both rocks costs 5 (32 to 27) and
		// pays 62 with the rock boost set.
		Config.addRuby (32);
		Config.isItemBoostRock = true;
		startRound ();
		Assert.Equal ("5", text ("rockNumPriceTxt"));
		run ("click PlayCanvas ClickDestroyAllRock");
		Assert.True (find ("Rock0") == null && find ("Rock1") == null);
		Assert.Equal (62, GameManager.instance.getCurrentDollar ());
		Assert.Equal (27, Config.getRuby ());
		// With no rocks left the second press is refunded, so rubies stay 27.
		run ("click PlayCanvas ClickDestroyAllRock");
		Assert.Equal (27, Config.getRuby ());
		// The diamond skill adds 1250 (62 to 1312) and the gold skill 1150 (to 2462). Together
		// they cost 20 rubies, leaving 7.
		run ("click PlayCanvas ClickCollectAllDiamond");
		Assert.Equal (1312, GameManager.instance.getCurrentDollar ());
		run ("click PlayCanvas ClickCollectAllGold");
		Assert.True (find ("Gold500") == null && find ("HiddenGold") == null);
		Assert.Equal (2462, GameManager.instance.getCurrentDollar ());
		Assert.Equal ("7", text ("txtRuby"));
		// Gold is gone, so this press is refunded and plays the catchedRock sound.
		run ("click PlayCanvas ClickCollectAllGold");
		Assert.Equal (7, Config.getRuby ());
		Assert.True (playing ("catchedRock"));

		// At level 25 the prices rise to 9 rubies for rocks and 18 for gold.
		Config.setCurrentLevel (25);
		startRound ("Level25");
		Assert.Equal ("9", text ("rockNumPriceTxt"));
		Assert.Equal ("18", text ("goldNumPriceTxt"));
	}

	[Fact]
	public void pauseStopsTheClockAndContinueRestartsIt () {
		startRound ();
		// While paused the timer text is empty and the 3 waited seconds are not counted: after
		// Escape resumes, 1.1 seconds brings it to 59.
		run ("click PlayCanvas ClickPause", "wait 3");
		Assert.True (find ("PausedPanel").activeSelf);
		Assert.Equal ("LEVEL 1", text ("pausedTxtLevel0"));
		Assert.True (find ("tryagainBtn").activeSelf);
		Assert.Equal ("", text ("txtTimer"));
		run ("key Escape", "wait 1.1");
		Assert.False (find ("PausedPanel").activeSelf);
		Assert.Equal ("59", text ("txtTimer"));
		run ("key Escape");
		Assert.True (find ("PausedPanel").activeSelf);
		// Continue from the pause panel puts Time.timeScale back to 1.
		run ("click PlayCanvas ClickContinue");
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void lossOffersSaveMeOnceThenGameOver () {
		Config.addRuby (5);
		startRound ();
		// Running out of time with 5 rubies offers save-me. Using it spends all 5 and adds 10
		// seconds, which shows as 9 after one second.
		run ("wait 60");
		Assert.True (find ("SaveMePanel").activeSelf);
		run ("click PlayCanvas ClickUseRuby", "wait 1");
		Assert.Equal (0, Config.getRuby ());
		Assert.Equal ("9", text ("txtTimer"));
		// The second time-out offers no save-me and goes straight to game over.
		run ("wait 9");
		Assert.False (find ("SaveMePanel").activeSelf);
		Assert.Equal ("GAME OVER!", text ("txtEndGameStatus"));
		Assert.True (find ("gameOverBtnPanel").activeSelf);
	}

	[Fact]
	public void saveMeByVideoOrRubiesOrClosing () {
		startRound ();
		// Watching a video gives the same 10 extra seconds and restarts the pod.
		run ("wait 60", "click PlayCanvas ClickWatchVideo", "wait 1");
		Assert.Equal ("9", text ("txtTimer"));
		Assert.True (Pod.instance.getIsWorkingStatus ());

		startRound ();
		// With no rubies, the ruby option opens the buy-more panel in mode 1. Closing save-me then
		// ends the game.
		run ("wait 60", "click PlayCanvas ClickUseRuby");
		Assert.True (find ("BuyMoreRubyPanel").activeSelf);
		Assert.Equal (1, GameManager.instance.buyMoreFromMode);
		run ("click PlayCanvas ClickCloseSaveMe");
		Assert.Equal ("GAME OVER!", text ("txtEndGameStatus"));
	}

	[Fact]
	public void tryAgainRestartAndBackLeaveTheRound () {
		Config.addRuby (10);
		Config.setCurrentDollar (300);
		startRound ();
		// Try again costs 10 rubies (10 to 0) and restarts the round, whose intro leaves the timer
		// empty. A second try with no rubies opens buy-more in mode 0.
		run ("click PlayCanvas ClickTryAgain", "wait 0.1");
		Assert.Equal (0, Config.getRuby ());
		Assert.Equal ("", text ("txtTimer"));
		run ("click PlayCanvas ClickTryAgain");
		Assert.True (find ("BuyMoreRubyPanel").activeSelf);
		Assert.Equal (0, GameManager.instance.buyMoreFromMode);

		Config.setCurrentLevel (3);
		// Restart returns to level 1 in the Level1 scene. Rubies go from 0 to 3 here.
		run ("click PlayCanvas ClickRestart");
		Assert.Equal (3, Config.getRuby ());
		Assert.Equal (1, Config.getCurrentLevel ());
		Assert.Equal ("Level1", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);

		startRound ();
		// Reset and back from level 2 after a catch ends at the title on level 1, with rubies
		// going from 3 to 4.
		Config.setCurrentLevel (2);
		shootAt ("Gold100");
		run ("click PlayCanvas ClickResetStageAndBack");
		Assert.Equal (4, Config.getRuby ());
		Assert.Equal (1, Config.getCurrentLevel ());
		Assert.Equal ("Title", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);

		startRound ();
		// Going back from the pause panel loads the title and puts timeScale back to 1.
		run ("click PlayCanvas ClickPause", "click PlayCanvas ClickBack");
		Assert.Equal ("Title", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void rubyBoxPausesAndEachBuyMoreModeContinuesItsWay () {
		Config.addRuby (15);
		startRound ();
		// The ruby box pauses the round behind the buy-more panel. Escape only hides the panel,
		// and continueAfterBuyMoreRuby resumes the clock.
		run ("click PlayCanvas ClickRubyBuyBox", "wait 2");
		Assert.True (find ("BuyMoreRubyPanel").activeSelf);
		Assert.Equal ("", text ("txtTimer"));
		run ("key Escape");
		Assert.False (find ("BuyMoreRubyPanel").activeSelf);
		run ("click GameManager continueAfterBuyMoreRuby", "wait 1");
		Assert.Equal ("59", text ("txtTimer"));

		// After the time-out, mode 1 continues like save-me: 5 rubies (15 to 10) for the 10-second
		// extension.
		run ("wait 59", "click GameManager showBuyMoreRuby 1", "click GameManager continueAfterBuyMoreRuby", "wait 1");
		Assert.Equal (10, Config.getRuby ());
		Assert.Equal ("9", text ("txtTimer"));

		// Mode 0 continues like try again: 10 rubies (10 to 0) and a restarted round.
		run ("click GameManager showBuyMoreRuby 0", "click GameManager continueAfterBuyMoreRuby", "wait 0.1");
		Assert.Equal (0, Config.getRuby ());
		Assert.Equal ("", text ("txtTimer"));
		GameManager manager = GameManager.instance;
		// With 0 rubies mode 0 does not restart: the balance stays 0 and the same GameManager
		// instance remains.
		run ("click GameManager showBuyMoreRuby 0", "click GameManager continueAfterBuyMoreRuby");
		Assert.Equal ("0", text ("txtRuby"));
		Assert.Same (manager, GameManager.instance);
	}

	[Fact]
	public void challengeShowsItsGoalDestroysOnTimeAndAWinUnlocksTheNextLevel () {
		Host.start ();
		run ("click TitleCanvas ClickPlayChallenge", "wait 1");
		Assert.Equal ("Challenge1", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
		// The challenge shows its 400-coin, 30-second goal and only starts its clock when
		// _initGame is called.
		Assert.Equal ("Collect 400 coins in 30 seconds", text ("txtGoal"));
		run ("click GameManager _initGame", "wait 1");
		Assert.Equal ("29", text ("txtTimer"));
		shootAt ("Gold100");
		// Nine seconds later the rocks are destroyed on the challenge's own schedule, without
		// being caught.
		run ("wait 9");
		Assert.True (find ("Rock0") == null && find ("Rock1") == null);
		shootAt ("Diamond");
		// 100 plus 600 makes 700 coins, which clears the level and raises maxLevel to 2. The
		// record keeps one "number:coins:0" entry per catch, joined by ";".
		run ("wait 30");
		Assert.Equal ("LEVEL CLEARED!", text ("txtStatus"));
		Assert.Equal ("You got 700 coins in 30 seconds", text ("txtInfo"));
		Assert.Equal (2, Config.maxLevel);
		Assert.Matches ("^[0-9.]+:100:0;[0-9.]+:700:0$", PlayerPrefs.GetString ("record_Challenge1"));

		Host.start ("Challenge1");
		// With no catches the level fails 400 short, with no save-me offer. The pause panel offers
		// reload instead of try again.
		run ("click GameManager _initGame", "wait 31");
		Assert.Equal ("LEVEL FAIL!", text ("txtStatus"));
		Assert.Equal ("You need 400 coins more to get over this level", text ("txtInfo"));
		Assert.False (find ("SaveMePanel").activeSelf);
		run ("click PlayCanvas ClickPause");
		Assert.True (find ("reloadBtn").activeSelf);
		Assert.False (find ("tryagainBtn").activeSelf);
		// Reload restores timeScale to 1 and restarts the challenge, leaving the timer empty.
		run ("click PausedPanel ClickReload", "wait 0.1");
		Assert.Equal (1, Time.timeScale);
		Assert.Equal ("", text ("txtTimer"));
	}

	[Fact]
	public void battleShowsItsScoreCannotPauseAndEndsWithTheResult () {
		Host.start ();
		// Battle shows a close button in place of pause and waits at its start panel until
		// _initGame is called.
		run ("click TitleCanvas ClickPlayBattle", "wait 0.1");
		Assert.True (find ("closeButton").activeSelf);
		Assert.False (find ("pauseButton").activeSelf);
		Assert.True (find ("BattleGUIStart").activeSelf);
		run ("click GameManager _initGame");
		shootAt ("Gold100");
		Assert.Equal ("100", text ("txtMyDollar"));
		// Pause clicks are ignored in battle.
		run ("click PlayCanvas ClickPause");
		Assert.False (find ("PausedPanel").activeSelf);
		// Half a second after the end panel appears it has slid above y 150. It shows the loss and
		// the $ 100 score, and a battle record has been saved.
		waitUntil (() => find ("BattleGUIEnd").activeSelf);
		run ("wait 0.5");
		Assert.True (find ("BattleGUIEnd").transform.position.y > 150);
		Assert.Equal ("LEVEL FAIL!", text ("txtStatus"));
		Assert.Equal ("$ 100", text ("txtScore"));
		Assert.NotEqual ("", PlayerPrefs.GetString ("record_Battle1"));
	}

	[Fact]
	public void hostSaysWhatItCannotCarryOut () {
		Host.start ();
		// The host returns a message, not an exception, for an unknown object or method. "show"
		// begins with the active scene.
		Assert.Equal ("No object named Nothing", run ("click Nothing ClickMe"));
		Assert.Equal ("No method ClickNothing on TitleCanvas", run ("click TitleCanvas ClickNothing"));
		Assert.StartsWith ("scene: Title\n", run ("show"));
	}

	[Fact]
	public void hiddenItemFadesOutAndBackIn () {
		startRound ();
		run ("wait 1.5");
		// 1.5 seconds in, HiddenGold is fully transparent. Two seconds later it lists without an
		// alpha, so it is visible again.
		Assert.Contains ("\nHiddenGold at -3.50,-2.86 alpha 0.00\n", run ("show"));
		run ("wait 2");
		Assert.Contains ("\nHiddenGold at -3.50,-2.86\n", run ("show"));
	}

	[Fact]
	public void mousePatrolsAroundWhereItStarted () {
		startRound ();
		Transform mouse = find ("Mouse").transform;
		// Over 1200 simulated frames the mouse's x stays within 2 units of its start of -4.6 and
		// reaches both ends, to one decimal place.
		float start = -4.6f, min = start, max = start;
		for (int i = 0; i < 20 * 60; i++) {
			Host.wait (Host.frameTime);
			min = System.Math.Min (min, mouse.position.x);
			max = System.Math.Max (max, mouse.position.x);
		}
		Assert.Equal (start - 2, min, 1);
		Assert.Equal (start + 2, max, 1);
	}

	[Fact]
	public void ropeFollowsTheClaw () {
		startRound ();
		run ("key Space", "wait 0.2");
		LineRenderer rope = find ("Rope").GetComponent<LineRenderer> ();
		// The rope starts at y 3.2, and 0.2 seconds after firing its far end tracks the pod's
		// height below 2.5.
		Assert.Equal (3.2f, rope.positions[0].y, 3);
		Assert.Equal (Pod.instance.transform.position.y, rope.positions[1].y, 1);
		Assert.True (rope.positions[1].y < 2.5f);
	}

	[Fact]
	public void itemsMoveToFitANarrowScreen () {
		// At 1024x768 the items are placed differently: Gold100 sits at x -1.311 and Gold50 at x
		// 0.
		Screen.width = 1024;
		Screen.height = 768;
		startRound ();
		Assert.Equal (-1.311f, find ("Gold100").transform.position.x, 2);
		Assert.Equal (0, find ("Gold50").transform.position.x, 2);
	}
}

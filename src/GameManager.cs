/*
 * Runs one round of the mining game and its on-screen interface for classic, challenge and battle
 * modes. Awake spawns the sound, effect and player objects, and Start loads the level, target and
 * ruby values from Config, with ChallengeSetting taking over when it exists. In classic play,
 * _initGame starts the countdown after the intro animation. Dollars, items and ruby purchases flow
 * through addDollar and the collect or destroy methods. The round ends in outOfTime, either when
 * the timer reaches zero or when no catchable items remain, and that method picks the win, save-me
 * or game-over screens and may advance the saved level.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
/// <summary>
/// Scene-wide controller, reached by other scripts through the static instance field; most UI
/// references below are assigned in the Inspector.
/// </summary>
public class GameManager : MonoBehaviour {
	/// <summary>
	/// Set by the first GameManager to wake; a later copy in the same scene destroys its own game
	/// object instead of replacing this.
	/// </summary>
	public static GameManager instance = null;
	private int _currentLevel;
	private int _currentDollar;
	private int _targetDollar;
	private int _timeCount;
	/// <summary>
	/// Ruby price of the destroy-all-rocks action, derived from the level; gold and diamond prices
	/// are twice this value.
	/// </summary>
	private int _rockDestroyValue;
	private bool _isWin;

	/// <summary>
	/// _duration and _numberOfSteps drive the dollar count-up animation, which takes 10 steps
	/// spread over 0.75 s, one step every 0.075 s.
	/// </summary>
	private float _duration = 0.75f;
	private float _numberOfSteps = 10;
	/// <summary>
	/// _fromDollar and _toDollar hold the start and end of the pending count-up; addDollar sets
	/// them, and the animation reads them after the floating text finishes.
	/// </summary>
	private int _fromDollar;
  private int _toDollar;
	private int _incrementNum = 1;

	public Text txtDollar;
	public Text txtTarget;
	public Text txtTimer;
	public Text txtLevel;
	public Text txtRuby;
	public Text txtDollarShowUp0;
	public Text txtDollarShowUp1;
	public GameObject superStrongIcon;
	public GameObject playSoundPrefab;
	public GameObject effectManagerPrefab;
	public GameObject[] playerManPrefabs;
	public GameObject itemBombPrefab;
	private GameObject _playerRef;
	[HideInInspector]
	public bool isSuperStrong;
	public Text txtBombNumber;
	public GameObject bombIcon1;
	public GameObject bombIcon2;
	/// <summary>
	/// Every catchable item registered through addRodItem; destroyed entries become null and are
	/// pruned lazily.
	/// </summary>
	private List<GameObject> _rodItems = new List<GameObject>();
	public float superStrongSlowDownVal = 5;
	private float _newScreenWidth;
	/// <summary>
	/// Width in world units of the reference layout, whose left edge is at x = -8.9; getItemNewXPos
	/// rescales positions from it to the actual camera width.
	/// </summary>
	private float _standardScreenWidth = 17.8f;
	/// <summary>
	/// Cached result of isReposition; _isCheckReposition marks that the aspect ratio has already
	/// been tested.
	/// </summary>
	private bool _isReposition = true;
	private bool _isCheckReposition = false;
	public Image blurGUI;
	public Text targetGUILevel;
	public Text targetGUIGoal;
	public Text txtTargetGUILevel;
	public Text txtTargetGUIGoal;
	public Text txtEndGameStatus;
	public Text txtScoreLabel;
	public Text txtScoreEnd;
	public GameObject gameOverBtnPanel;
	public GameObject pausedPanel;
	public Text pausedTxtLevel0;
	public Text pausedTxtLevel1;
	public GameObject saveMePanel;
	/// <summary>
	/// Lets the save-me offer appear only once for the life of this manager.
	/// </summary>
	private bool _isSaved = false;
	

	//Awake is always called before any Start functions
	void Awake()
	{
		//Check if instance already exists
		if (instance == null){
			//if not, set instance to this
			instance = this;
		} else if (instance != this) {
			//Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a GameManager.
			Destroy(gameObject);    
		}

		// The sound and effect prefabs are created here, before any Start runs, so
		// PlaySound.instance and EffectManager.instance exist when Start and _initGame use them.
		Instantiate (playSoundPrefab);
		Instantiate (effectManagerPrefab);

		_initPlayer ();

		_calculateRockDestroy ();
		
	}

	/// <summary>
	/// Panel for buying rubies; buyMoreFromMode records which action should resume once the
	/// purchase is done.
	/// </summary>
	public GameObject buyMoreRubyPanel;
	[HideInInspector]
	public int buyMoreFromMode = 0;
	/**
	 * showBuyMoreRuby(int fromMode = 0)
	 * fromMode = 0: show when reset game
	 * fromMode = 1: show when add more time
	 * fromMode = 2: continue
	 * */
	public void showFreeRubyPanel(){
		freeRubyPanel.SetActive (true);
	}

	/// <summary>
	/// The pause and close buttons share a slot; exactly one of them is shown at a time.
	/// </summary>
	private void _showPauseButton(){
		pauseButton.SetActive (true);
		closeButton.SetActive (false);
	}

	private void _showCloseButton(){
		pauseButton.SetActive (false);
		closeButton.SetActive (true);
	}

	// Use this for initialization
	void Start () {
		_hideGUIBeginAndEndGame ();
		_showPauseButton ();

		// When ChallengeSetting is present, _initGame is not scheduled here, so the round does not
		// start from this method.
		if (ChallengeSetting.instance != null) {
			ChallengeSetting.instance.setupSettings ();

			if (Config.isChallengeMode ()) {
				_showGUIBeginChallenge ();
				BattleScoreObject.SetActive (false);
				Config.resetCurrentDollar ();
				// Analytics is skipped when no logger instance exists.
				if (GoogleAnalyticsV4.getInstance () != null) {
					GoogleAnalyticsV4.getInstance ().LogScreen ("Challenge Start " + Config.getCurrentLevel ().ToString ());
				}
			} else if (Config.isBattleMode ()) {
				_showCloseButton();
				_showGUIBeginBattle ();
				BattleScoreObject.SetActive (true);
				Config.resetCurrentDollar ();
				if (GoogleAnalyticsV4.getInstance () != null) {
					GoogleAnalyticsV4.getInstance ().LogScreen ("Battle Start " + Config.getCurrentLevel ().ToString ());
				}
			} else {
				BattleScoreObject.SetActive (false);
				if (GoogleAnalyticsV4.getInstance () != null) {
					GoogleAnalyticsV4.getInstance ().LogScreen ("Classic Start " + Config.getCurrentLevel ().ToString ());
				}
			}

			_initSettings ();
		} else {
			_initSettings ();
			_showGUIBeginGame ();
			// 3.1 s matches the end of the last intro tween in _showGUIBeginGame, which starts
			// after a 2.1 s delay and runs for 1 s, so play begins once the banner has left the
			// screen.
			Invoke ("_initGame", 3.1f);
		}
	}

	//Initializes the game for each level.
	public void _initGame()
	{ 
		_hideGUIBeginAndEndGame ();
		_initTimer ();

		txtDollarShowUp0.gameObject.SetActive (false);
		_hideSuperStrongIcon ();
		_hideBombIcon ();
		UpdateUIItemBomb ();

		Pod.instance.startWorking ();

		PlaySound.instance.playBgMusic ();
		// Dollars carried over from a previous level may already meet the target, so the reached
		// effect is checked before anything is collected.
		checkReachTarget ();

		if (ChallengeSetting.instance != null) {
			ChallengeSetting.instance.startAutoDestroyTasks ();
			GameRecorder.instance.startRecord (0);
		}

	}

	private void _calculateRockDestroy(){
		// Integer division raises the price by 2 for every ten levels. For example, level 25 gives
		// 25 / 10 = 2, so the price is 5 + 4 = 9 rubies and gold or diamonds cost 18.
		_rockDestroyValue = 5 + 2 * (Config.getCurrentLevel () / 10);
	}

	public int getRockDestroyPrice(){
		// Computes the price on demand if Awake has not filled it in yet.
		if (_rockDestroyValue == 0) {
			_calculateRockDestroy ();
		}
		return _rockDestroyValue;
	}

	public int getGoldCollectPrice(){
		if (_rockDestroyValue == 0) {
			_calculateRockDestroy ();
		}
		return _rockDestroyValue * 2;
	}

	public int getDiamondCollectPrice(){
		if (_rockDestroyValue == 0) {
			_calculateRockDestroy ();
		}
		return _rockDestroyValue * 2;
	}

	public void addRodItem(GameObject r){
		_rodItems.Add (r);
	}

	public void checkRodEmpty(){
		removeNullRodItems ();
		// An empty list means nothing is left to catch, so the round ends early through the same
		// path as a timeout.
		if (_rodItems.Count <= 0) {
			processNoRemainItem ();
		}
	}

	public void checkRodWithDelay(float delayT){
		Invoke ("checkRodEmpty", delayT);
	}

	/**
	 * remove all null objects from list
	 * */
	private void removeNullRodItems(){
		// Destroyed Unity objects compare equal to null, which is how items that were caught or
		// blown up get dropped here.
		_rodItems.RemoveAll(v=> v == null);
	}

	public void processNoRemainItem(){
		outOfTime ();
	}

	public void destroyAllRock(){
		int _tmpDollar = 0;
		// Rubies are charged before anything is checked; if no rock is found, the else branch
		// refunds the same price.
		if (Config.removeRuby (getRockDestroyPrice ())) {
			
			foreach (GameObject _r in _rodItems) {
				
				if (_r != null) {
					Rod _rodC = _r.GetComponent<Rod> ();
					if (_rodC.tag == "rock") {
						_tmpDollar += _rodC.dollar;
						EffectManager.instance.showBombBig (_r.transform.position);
						Destroy (_r);
					}
				}

			}

			if (_tmpDollar > 0) {
				if (Config.isItemBoostRock) {
					// With the rock boost active the payout doubles. For example, rocks worth 40
					// pay 80.
					_tmpDollar = (int)(_tmpDollar * 2f);
				}
				addDollar (_tmpDollar);
				// The 0.5 s delay gives Destroy time to take effect, so the list pruning sees the
				// removed rocks as null.
				Invoke ("checkRodEmpty", 0.5f);
				Pod.instance.setNoSlowDown ();
				PlaySound.instance.playBomb ();
			} else {
				Config.addRuby (getRockDestroyPrice());
			}
			updateUIRuby ();
		} else {
			PlaySound.instance.playCatchedRock ();
		}
	
	}

	public void collectAllGold(){
		int _tmpDollar = 0;
		if (Config.removeRuby (getGoldCollectPrice ())) {
			foreach (GameObject _r in _rodItems) {
				if (_r != null) {
					Rod _rodC = _r.GetComponent<Rod> ();
					if (_rodC.tag == "gold") {
						_tmpDollar += _rodC.dollar;
						EffectManager.instance.showHiddenBomb (_r.transform.position);
						Destroy (_r);
					}
				}
			}

			if (_tmpDollar > 0) {
				if (Config.isItemBoostGold) {
					// The cast truncates: gold worth 15 with the boost pays (int)22.5 = 22.
					_tmpDollar = (int)(_tmpDollar * 1.5f);
				}
				addDollar (_tmpDollar);
				Invoke ("checkRodEmpty", 0.5f);
				Pod.instance.setNoSlowDown ();
				PlaySound.instance.playCollectDiamond ();
			} else {
				Config.addRuby (getGoldCollectPrice());
			}
			updateUIRuby ();
		} else {
			PlaySound.instance.playCatchedRock ();
		}
	}

	public void collectAllDiamond(){
		int _tmpDollar = 0;
		if (Config.removeRuby (getDiamondCollectPrice ())) {
			foreach (GameObject _r in _rodItems) {
				if (_r != null) {
					Rod _rodC = _r.GetComponent<Rod> ();
					// Both plain and mouse-carried diamonds count for this action.
					if (_rodC.tag == "diamond" || _rodC.tag == "mousediamond") {
						_tmpDollar += _rodC.dollar;
						EffectManager.instance.showDiamondBomb (_r.transform.position);
						Destroy (_r);
					}
				}
			}

			if (_tmpDollar > 0) {
				if (Config.isItemBoostDiamond) {
					_tmpDollar = (int)(_tmpDollar * 1.5f);
				}
				addDollar (_tmpDollar);
				Invoke ("checkRodEmpty", 0.5f);
				Pod.instance.setNoSlowDown ();
				PlaySound.instance.playCollectDiamond ();
			} else {
				Config.addRuby (getDiamondCollectPrice());
			}
			updateUIRuby ();
		} else {
			PlaySound.instance.playCatchedRock ();
		}
	}


	public GameObject getPlayerRef(){
		return _playerRef;
	}

	/* save me feature */
	public void _showSaveMePanel(){
		if (_isSaved) {
			return;
		}

		// The flag is set before the panel appears, so a second loss goes straight to the end
		// screen.
		_isSaved = true;
		saveMePanel.SetActive (true);
	}

	public void closeSaveMePanel(){
		saveMePanel.SetActive (false);
		// Declining the offer shows the loss screen.
		_showGUIEndGame (false);
	}

	public void continueWithMoreTime(int numOfSeconds = 10){
		// outOfTime stopped both the countdown and the Pod, so both are restarted here.
		_addMoreTimer (numOfSeconds);
		saveMePanel.SetActive (false);
		Pod.instance.startWorking ();
	}

	public void showBuyMoreRuby(int fromMode = 0){
		buyMoreFromMode = fromMode;
		PlaySound.instance.playTouch ();
		buyMoreRubyPanel.SetActive (true);
	}

	public void continueAfterBuyMoreRuby(){
		// Mode 0 restarts the level for 10 rubies, mode 1 buys 10 more seconds for 5 rubies, and
		// mode 2 resumes play without a charge. If Config.removeRuby reports failure, nothing
		// happens apart from the ruby text refresh.
		if (buyMoreFromMode == 0) {
			if (Config.removeRuby (10)) {
				Time.timeScale = 1;
				Config.loadCurrentLevel ();
			}
		} else if (buyMoreFromMode == 1) {
			if (Config.removeRuby (5)) {
				continueWithMoreTime ();
			}
		} else if (buyMoreFromMode == 2) {
			Pod.instance.startWorking ();
			Time.timeScale = 1;
		}
		updateUIRuby ();
	}

	public void pauseGame(){
		// Pausing is ignored in battle mode.
		if (Config.isBattleMode ())
			return;
		pausedPanel.SetActive (true);
		// A time scale of 0 also freezes the scaled-time Invoke timers, so the countdown stops
		// while paused; continueGame sets it back to 1.
		Time.timeScale = 0;
		Pod.instance.stopWorking ();
		string _sLvl = Lang.instance.getText("level") + " " + _currentLevel.ToString();
		pausedTxtLevel0.text = pausedTxtLevel1.text = _sLvl;
	}

	public void continueGame(){
		pausedPanel.SetActive (false);
		Time.timeScale = 1;
		Pod.instance.startWorking ();
	}

	public bool isReposition(){

		if (_isCheckReposition) {
			return _isReposition;
		}

		_isCheckReposition = true;
		// A 16:9 screen has aspect 1.78, which reaches 1.7 and needs no repositioning, while 4:3
		// (1.33) does. Only the first call reads the camera.
		if (Camera.main.aspect >= 1.7f) {
			_isReposition = false;	
		} else {
			_isReposition = true;
		}
		return _isReposition;
	}

	private void _hideGUIBeginAndEndGame(){
		blurGUI.gameObject.SetActive (false);
		targetGUILevel.gameObject.SetActive (false);
		targetGUIGoal.gameObject.SetActive (false);
		txtTargetGUILevel.gameObject.SetActive (false);
		txtTargetGUIGoal.gameObject.SetActive (false);
		txtEndGameStatus.gameObject.SetActive (false);
		txtScoreLabel.gameObject.SetActive (false);
		txtScoreEnd.gameObject.SetActive (false);
		gameOverBtnPanel.SetActive (false);
	}



	private void _showGUIBeginGame(){
		PlaySound.instance.playBgIntroFirst ();
		blurGUI.gameObject.SetActive (true);
		targetGUILevel.gameObject.SetActive (true);
		targetGUIGoal.gameObject.SetActive (true);
		txtTargetGUILevel.gameObject.SetActive (true);
		txtTargetGUIGoal.gameObject.SetActive (true);

		// Each banner is snapped off-screen in 0.1 s, slides in over 1 s, and slides back out at
		// 2.1 s.
		LeanTween.moveY (targetGUILevel.rectTransform, 300, 0.1f).setEase (LeanTweenType.easeInQuad);
		LeanTween.moveY (targetGUILevel.rectTransform, 59, 1).setEase (LeanTweenType.easeInQuad).setDelay(0.1f);
		LeanTween.moveY (targetGUILevel.rectTransform, 300, 1).setEase (LeanTweenType.easeInQuad).setDelay(2.1f);

		LeanTween.moveY (targetGUIGoal.rectTransform, -300, 0.1f).setEase (LeanTweenType.easeInQuad);
		LeanTween.moveY (targetGUIGoal.rectTransform, -30, 1).setEase (LeanTweenType.easeInQuad).setDelay(0.1f);
		LeanTween.moveY (targetGUIGoal.rectTransform, -300, 1).setEase (LeanTweenType.easeInQuad).setDelay(2.1f);

		txtTargetGUILevel.text = _currentLevel.ToString();
		// "#" placeholders print only significant digits, and the spaces are literal separators.
		txtTargetGUIGoal.text = "$ " + _targetDollar.ToString("### ### ###");
	}

	public GameObject ChallengeGUIStart;
	public GameObject ChallengeGUIEnd;

	public GameObject BattleGUIStart;
	public GameObject BattleGUIEnd;

	public GameObject BattleScoreObject;

	public GameObject closeButton;
	public GameObject pauseButton;

	private void _showGUIBeginChallenge(){
		PlaySound.instance.playBgIntroFirst ();

		blurGUI.gameObject.SetActive (true);

		ChallengeGUIStart.SetActive (true);
		LeanTween.moveY (ChallengeGUIStart.GetComponent<Image> ().rectTransform, 200, 0.5f).setEase (LeanTweenType.easeSpring);
		LeanTween.moveY (ChallengeGUIStart.GetComponent<Image> ().rectTransform, 0, 1f).setEase (LeanTweenType.easeSpring).setDelay (0.5f);
	}

	private void _showGUIBeginBattle(){
		PlaySound.instance.playBgIntroFirst ();

		blurGUI.gameObject.SetActive (true);

		BattleGUIStart.SetActive (true);
		LeanTween.moveY (BattleGUIStart.GetComponent<Image> ().rectTransform, 200, 0.5f).setEase (LeanTweenType.easeSpring);
		LeanTween.moveY (BattleGUIStart.GetComponent<Image> ().rectTransform, 0, 1f).setEase (LeanTweenType.easeSpring).setDelay (0.5f);
	}

	private void _showGUIEndGame(bool win = true){
		PlaySound.instance.playBgIntroMid ();
		blurGUI.gameObject.SetActive (true);

		// Challenge and battle modes have their own end panels; the classic branch below builds
		// the status and score text itself.
		if (Config.isChallengeMode ()) {
			_showChallengeEnd (win);
		} else if (Config.isBattleMode ()) {
			_showBattleEnd ();
		} else {

			if (!win) {
				gameOverBtnPanel.SetActive (true);
			}

			if (win) {
				txtEndGameStatus.text = Lang.instance.getText("you_won");
				if (GoogleAnalyticsV4.getInstance () != null) {
					GoogleAnalyticsV4.getInstance ().LogScreen ("Classic Win " + Config.getCurrentLevel ().ToString ());
				}
			} else {
				txtEndGameStatus.text = Lang.instance.getText("game_over");
				if (GoogleAnalyticsV4.getInstance () != null) {
					GoogleAnalyticsV4.getInstance ().LogScreen ("Classic Lose " + Config.getCurrentLevel ().ToString ());
				}
			}

			txtEndGameStatus.gameObject.SetActive (true);
			txtScoreLabel.gameObject.SetActive (true);
			txtScoreEnd.gameObject.SetActive (true);

			txtScoreEnd.text = "$ " + _currentDollar.ToString ("### ###");

			LeanTween.moveY (txtEndGameStatus.rectTransform, 300, 0.1f).setEase (LeanTweenType.easeInQuad);
			LeanTween.moveY (txtEndGameStatus.rectTransform, 60, 1).setEase (LeanTweenType.easeInQuad).setDelay (0.1f);
		
			LeanTween.moveY (txtScoreLabel.rectTransform, -300, 0.1f).setEase (LeanTweenType.easeInQuad);
			LeanTween.moveY (txtScoreLabel.rectTransform, -30, 1).setEase (LeanTweenType.easeInQuad).setDelay (0.1f);

			_showGameAds ();
		}
	}

	private void _showChallengeEnd(bool _isWinChallenge = false){
		ChallengeGUIEnd.SetActive (true);
		GameRecorder.instance.endRecord ();
		if (_isWinChallenge) {
			// A challenge win unlocks the next level by raising Config.maxLevel.
			Config.maxLevel = Config.getCurrentLevel () + 1;
		}
		ChallengeGUIEnd.GetComponent<ChallengeEndPanel> ().setResult (_isWinChallenge);

		LeanTween.moveY (ChallengeGUIEnd.GetComponent<Image> ().rectTransform, 200, 0.5f).setEase (LeanTweenType.easeSpring);
		LeanTween.moveY (ChallengeGUIEnd.GetComponent<Image> ().rectTransform, 0, 1f).setEase (LeanTweenType.easeSpring).setDelay (0.5f);

		_showGameAds ();

		if (_isWinChallenge) {
			if (GoogleAnalyticsV4.getInstance () != null) {
				GoogleAnalyticsV4.getInstance ().LogScreen ("Challenge Win " + Config.getCurrentLevel ().ToString ());
			}
		} else {
			if (GoogleAnalyticsV4.getInstance () != null) {
				GoogleAnalyticsV4.getInstance ().LogScreen ("Challenge Lose " + Config.getCurrentLevel ().ToString ());
			}
		}
	}

	private void _showBattleEnd(){
		BattleGUIEnd.SetActive (true);
		GameRecorder.instance.endRecord ();

		BattleGUIEnd.GetComponent<BattleEndGUI> ().showResult ();

		LeanTween.moveY (BattleGUIEnd.GetComponent<Image> ().rectTransform, 200, 0.5f).setEase (LeanTweenType.easeSpring);
		LeanTween.moveY (BattleGUIEnd.GetComponent<Image> ().rectTransform, 0, 1f).setEase (LeanTweenType.easeSpring).setDelay (0.5f);
		_showGameAds ();
	}

	private void _showGameAds(){
		Config.addNumberOfPlay (1);
		AdsManager.showAds ();

		// Every third play (3, 6, 9 …) makes the rating gift available, unless that gift was
		// already claimed.
		if (Config.getNumOfPlay () >= 3 && (Config.getNumOfPlay () % 3 == 0) && !Config.getRatedForGift ()) {
			Config.setRateGiftAvailable (true);
		}
	}

	public void processItemBomb(){
		if (Config.getItemQuantityBomb () > 0) {
			// If the Pod cannot launch a bomb right now, the tap does nothing and no bomb is used.
			if (Pod.instance.isAvailableToFlyBoom ()) {
				Instantiate (itemBombPrefab);
				Config.removeItemQuantityBomb (1);
				UpdateUIItemBomb ();
			}
		} else {
			PlaySound.instance.playTouch ();

		}
	}

	public void UpdateUIItemBomb(){
		txtBombNumber.text = Config.getItemQuantityBomb ().ToString();
	}

	public void processAddNumberOfBomb(int num = 1){
		Config.addItemQuantityBomb (num);
		UpdateUIItemBomb ();

		_showBombIcon (num);

		PlaySound.instance.playCatchedDiamond();
	}

	private void _showBombIcon(int num = 1){
		// Any count other than 1 shows the second icon; both icons are hidden 1.2 s later.
		if (num == 1) {
			bombIcon1.SetActive (true);
		} else {
			bombIcon2.SetActive (true);
		}

		Invoke ("_hideBombIcon", 1.2f);
	}

	private void _hideBombIcon(){
		bombIcon1.SetActive (false);
		bombIcon2.SetActive (false);
	}


	private bool _isShowReachedEffect = false;
	public GameObject freeRubyPanel;
	public GameObject giftBoxPanel;

	public void checkReachTarget(){
		// One-shot: the reached-target effect plays at most once per round.
		if (_isShowReachedEffect) {
			return;
		}

		if (_currentDollar >= _targetDollar) {
			_isShowReachedEffect = true;
			PlaySound.instance.playCollectDiamond ();

			Vector3 v = _getWorldVector3 (0, 0);
			// The effect is placed 1.7 units right of the viewport's x = 0 edge, at a fixed
			// height.
			EffectManager.instance.showFocusEffect (new Vector3 (v.x + 1.7f, 4.2f, 0));
		}
	}

	public void updateDollarsForRuby(){
		// Each call adds the converted amount again; it does not track earlier conversions.
		int ruby = Config.getRubyFromDollars (_currentDollar);
		Config.addRuby (ruby);
	}

	public void processItemSuperStrong(){
		isSuperStrong = true;
		_showSuperStrongIcon ();

		PlaySound.instance.playCatchedDiamond();
	}

	private float _getNewScreenWidth(){
		Vector3 _topLeft = _getWorldVector3 (0, 0);
		Vector3 _topRight = _getWorldVector3 (1, 1);
		// Viewport corners (0,0) and (1,1) give the full visible width in world units at the near
		// plane.
		_newScreenWidth = _topRight.x - _topLeft.x;
		return _newScreenWidth;
	}

	public float getItemNewXPos(float currentX){
		// Maps x from the reference layout to the current screen, keeping its share of the width.
		// For example, x = 0 is 8.9 / 17.8 = 0.5 across, so it maps to W * 0.5 - W / 2 = 0. With W
		// = 20, x = 8.9 maps to 10.
		float _sClassicXDiff = currentX - (-8.9f);
		float _tmpVal = _sClassicXDiff / _standardScreenWidth;

		if (_newScreenWidth == 0) {
			_newScreenWidth = _getNewScreenWidth ();
		}

		return (_newScreenWidth * _tmpVal) - (_newScreenWidth / 2f);
	}

	private void _showSuperStrongIcon(){
		superStrongIcon.SetActive (true);
		Invoke ("_hideSuperStrongIcon", 1.5f);
	}

	private void _hideSuperStrongIcon(){
		superStrongIcon.SetActive (false);
	}

	private void _initPlayer(){
		_playerRef = Instantiate (playerManPrefabs[0], new Vector3(1.347f, 3.218f, 0.5f), Quaternion.identity) as GameObject;
	}

	private void _initSettings(){
		_currentLevel = Config.getCurrentLevel ();

		_currentDollar = Config.getCurrentDollar ();
		updateUIDollar ();

		if (Config.isChallengeMode () || Config.isBattleMode ()) {
			// In challenge and battle modes the goal comes from ChallengeSetting rather than the
			// per-level table.
			_targetDollar = ChallengeSetting.instance.earningRequired;
		} else {
			_targetDollar = Config.getTargetDollar (_currentLevel);
		}


		updateUITarget ();

		updateUILevel ();

		updateUIRuby ();

		isSuperStrong = Config.isItemStrength;
	}

	public void updateUIRuby(){
		// "D1" prints at least one digit, so zero shows as 0.
		txtRuby.text = Config.getRuby ().ToString ("D1");
	}

	//Starts the countdown timer for the level.
	private void _initTimer()
	{ 
		_timeCount = 60;
		if (ChallengeSetting.instance != null) {
			_timeCount = ChallengeSetting.instance.timerVal;
			// The bought timer item is cleared in challenge and battle modes, so the 15 s bonus
			// below only ever applies in classic play.
			Config.isItemTimer = false;
		} 

		if (Config.isItemTimer) {
			// Default 60 s plus the item gives 75 s.
			_timeCount += 15;
		}

		//Call the _timerCounting function 1 second from now, then again every 1 second  (1.0f).
		// Works like a coroutine but uses less memory.
		InvokeRepeating("_timerCounting", 1.0f, 1.0f);
	}

	private void _addMoreTimer(int num){
		_timeCount += num;

		// outOfTime cancelled the repeating call, so it is started again; the first tick comes 1 s
		// later.
		InvokeRepeating("_timerCounting", 1.0f, 1.0f);
	}

	private void _timerCounting(){
		_timeCount--;
		updateUITimer ();
		// The tick sound plays on each of the final nine seconds, from 9 down to 0.
		if (_timeCount < 10) {
			PlaySound.instance.playTimeTick ();
		}

		// At zero the round ends, and outOfTime cancels this repeating call.
		if (_timeCount <= 0) {
			outOfTime ();
		}
	}

	private void updateUITimer(){
		txtTimer.text = _timeCount.ToString();
	}

	private void updateUILevel(){
		txtLevel.text = _currentLevel.ToString();
	}

	public void updateUIDollar(){
		txtDollar.text = _currentDollar.ToString();
	}

	public int getCurrentDollar(){
		return _currentDollar;
	}

	public void updateUITarget(){
		txtTarget.text = _targetDollar.ToString();
	}

	public void updateUIDollarShowUp(int dollarNum){
		txtDollarShowUp0.text =  txtDollarShowUp1.text = "$ " + dollarNum.ToString();
	}

	public void showUpDollarText(){
		txtDollarShowUp0.gameObject.SetActive (true);
		// The floating amount pops out in 0.1 s, drifts for 0.6 s, grows at 0.7 s, and flies
		// toward the dollar counter from 1.1 s. It finishes at 1.6 s by calling hideTheShowUpText.
		LeanTween.move (txtDollarShowUp0.rectTransform, new Vector3 (-84, -131, 0), 0.1f).setEase (LeanTweenType.easeOutQuad);
		LeanTween.move (txtDollarShowUp0.rectTransform, new Vector3 (-180, -118, 0), 0.6f).setEase (LeanTweenType.easeOutQuad).setDelay(0.1f);
		LeanTween.scale (txtDollarShowUp0.rectTransform, new Vector3 (1.2f, 1.2f, 1f), 0.3f).setDelay (0.7f);

		LeanTween.move (txtDollarShowUp0.rectTransform, new Vector3 (-302, -46, 0), 0.5f).setDelay (1.1f).setOnComplete(hideTheShowUpText);
	}

	///callback
	private void hideTheShowUpText(){
		txtDollarShowUp0.gameObject.SetActive (false);
		// Moves the text back to its start position so the next award animates from the same spot.
		LeanTween.move (txtDollarShowUp0.rectTransform, new Vector3 (-84, -131, 0), 0.1f);

		PlaySound.instance.playScoreAddAfter ();
		// Passing zeros keeps the from and to values that addDollar already stored, so the counter
		// rolls up only after the floating text lands.
		_animateCountingDollar (0, 0);
	}

	public void outOfTime(){
		CancelInvoke ("_timerCounting");
		Pod.instance.stopWorking ();
		PlaySound.instance.playTouch ();

		// A score is reported to the play service only when Config accepts it as a new high score.
		if (Config.setHighScore (_currentDollar)) {
			MyGamePlayService.reportScore (_currentDollar);
		}

		// Reaching the target exactly counts as a win.
		if (_currentDollar >= _targetDollar) {
			_isWin = true;
		} else {
			_isWin = false;
		}

		if (_isWin) {
			_showGUIEndGame(_isWin);
			if (!Config.isChallengeMode () && !Config.isBattleMode ()) {
				// The 3 s delay leaves the win screen visible before nextStage saves progress and
				// loads the item shop.
				Invoke ("nextStage", 3f);
				Config.resetItemEffect ();

				// Achievements depend on the level just won: 1 for any level up to 2, and 2 to 5
				// for levels 3, 7, 10 and 15.
				if (_currentLevel <= 2) {
					MyGamePlayService.reportArchivement (1);
				} else if (_currentLevel == 3) {
					MyGamePlayService.reportArchivement (2);
				} else if (_currentLevel == 7) {
					MyGamePlayService.reportArchivement (3);
				} else if (_currentLevel == 10) {
					MyGamePlayService.reportArchivement (4);
				} else if (_currentLevel == 15) {
					MyGamePlayService.reportArchivement (5);
				}
			}
		} else {
			// A first classic loss offers more time through the save-me panel; any other loss goes
			// straight to the end screen.
			if (!_isSaved && !Config.isChallengeMode () && !Config.isBattleMode ()) {
				_showSaveMePanel();
			} else {
				_showGUIEndGame(_isWin);
			}

		}
	}

	public void nextStage(){
		// Saves the next level and the running dollar total, then opens the shop scene between
		// levels.
		Config.setCurrentLevel (_currentLevel + 1);
		Config.setCurrentDollar (_currentDollar);
		Config.loadScene ("ItemShop");
	}

	public void resetStage(){
		// Only resets the saved progress; it loads no scene.
		Config.setCurrentLevel (1);
		Config.setCurrentDollar (0);
	}

	public void addDollar(int dollarNum){
		_fromDollar = _currentDollar;
		// The total changes at once, but the on-screen counter lags until the count-up animation
		// started by hideTheShowUpText reaches _toDollar.
		_currentDollar = _toDollar = _currentDollar + dollarNum;
		updateUIDollarShowUp (dollarNum);
		showUpDollarText ();
		checkReachTarget ();
		gameRecorderUpdate ();

		if (BattleUI.instance != null) {
			BattleUI.instance.setMyDollar (_currentDollar);
		}
	}

	public void gameRecorderUpdate(){
		if (Config.isChallengeMode () || Config.isBattleMode ()) {
			if (ChallengeSetting.instance != null) {
				// The recorder is fed only in challenge and battle modes, and only when
				// ChallengeSetting exists.
				GameRecorder.instance.addVal (_currentDollar, Config.getRuby ());
			}
		}
	}

	private void _animateCountingDollar(int fromDollar = 0, int toDollar = 0){
		// Stops any count-up still running so two of them never step the same field.
		CancelInvoke ("_countingDollar");

		if (fromDollar != 0 || toDollar != 0) {
			_fromDollar = fromDollar;
			_toDollar = toDollar;
		}

		// The difference is divided by a float, so the step is floored. For example, 100 to 250
		// steps by 15, while a gain of 5 floors to 0 and is raised to 1.
		_incrementNum = (int)Mathf.Floor ((_toDollar - _fromDollar) / _numberOfSteps);
		if (_incrementNum < 1) {
			_incrementNum = 1;
		}

		float wait = _duration / _numberOfSteps;
		InvokeRepeating("_countingDollar", wait, wait); 
	}

	//Counting up money with animation
	private void _countingDollar(){
		_fromDollar += _incrementNum;
		txtDollar.text = _fromDollar.ToString();
		// Clamps any overshoot from the last step, then writes the exact total through
		// updateUIDollar.
		if (_fromDollar >= _toDollar) {
			_fromDollar = _toDollar;
			CancelInvoke ("_countingDollar");
			updateUIDollar ();
		}
	}

	private Vector3 _getWorldVector3(int x, int y) {
		// Using the near clip plane as depth puts the world point on the camera's near plane.
		return Camera.main.ViewportToWorldPoint (new Vector3 (x, y, Camera.main.nearClipPlane));
	}

}

/*
 * Routes in-game button clicks and the Escape key to GameManager, Config, AdsManager and
 * PlaySound. Actions paid in rubies call Config.removeRuby first; if that fails, they play the
 * rock sound and open the ruby shop with a mode number. Start sets up ads and fills the skill
 * price labels.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class PlayCanvasHandler : MonoBehaviour {
	public Text rockNumPriceTxt;
	public Text goldNumPriceTxt;
	public Text diamondNumPriceTxt;

	void Start () {
		AdsManager.initAds ();
		updateUIPriceSkills ();
	}

	void Update () {
        // Escape handles one action per press, in order: close the free ruby panel, else close the
        // IAP panel, else resume from the pause panel, else pause if the Pod is working.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (FreeRubyPanelHandler.instance != null && FreeRubyPanelHandler.instance.gameObject.activeSelf)
            {
                FreeRubyPanelHandler.instance.ClickCloseMe();
            }
            else if(MyIAPManager.instance != null && MyIAPManager.instance.gameObject.activeSelf)
            {
                MyIAPManager.instance.ClickCloseMe();
            }
            else if (GameManager.instance.pausedPanel.gameObject.activeSelf)
            {
                GameManager.instance.continueGame();
            }
            else if (Pod.instance.getIsWorkingStatus())
            {
                GameManager.instance.pauseGame();
            }
        }
    }


	public void updateUIPriceSkills() {
		// The "D1" format prints each integer price with at least one digit, so 0 shows as "0".
		rockNumPriceTxt.text = GameManager.instance.getRockDestroyPrice().ToString("D1");
		goldNumPriceTxt.text = GameManager.instance.getGoldCollectPrice().ToString("D1");
		diamondNumPriceTxt.text = GameManager.instance.getDiamondCollectPrice().ToString("D1");
	}

	public void ClickItemBomb() {
		GameManager.instance.processItemBomb ();
	}

	public void ClickContinue() {
		PlaySound.instance.playTouch ();
		GameManager.instance.continueGame ();
	}

	public void ClickPause() {
		PlaySound.instance.playTouch ();
		GameManager.instance.pauseGame ();
	}

    public void ClickTryAgain()
    {
        // Try again costs 10 rubies; on success the level reloads at normal time scale.
        if (Config.removeRuby(10))
        {
            PlaySound.instance.playTouch();
            Time.timeScale = 1;
            Config.reloadLevel();
        }
        else
        {
            //play sound not enough ruby
            PlaySound.instance.playCatchedRock();
            // show shop panel
            _showShopRubyPanel();
        }
    }

    private void _showShopRubyPanel(int fromMode = 0)
    {
        // fromMode is only passed on: 0 comes from try again, 1 from use ruby and 2 from the ruby
        // buy box.
        GameManager.instance.showBuyMoreRuby(fromMode);
    }

    // huy ket qua bat duoc luon
    public void ClickRestart()
	{
        // Dollars are updated before resetStage, and item effects are reset before the current
        // level loads.
        GameManager.instance.updateDollarsForRuby();
        PlaySound.instance.playTouch ();
		Time.timeScale = 1;
		GameManager.instance.resetStage ();
		Config.resetItemEffect ();
		Config.loadCurrentLevel ();
	}

	public void ClickBack() {
		PlaySound.instance.playTouch();
		Time.timeScale = 1;
		Config.loadScene ("Title");
    }

    /*
     * tra ve title khi da end game
     */
    public void ClickResetStageAndBack()
    {
        // This does the same dollar update and stage reset as ClickRestart, then goes to Title
        // without resetting item effects.
        GameManager.instance.updateDollarsForRuby();
        GameManager.instance.resetStage();
        Config.loadScene("Title");
    }

	public void ClickCloseSaveMe() {
		GameManager.instance.closeSaveMePanel ();
    }
    
	public void ClickWatchVideo() {
        if (AdsManager.isVideoReady())
        {
            // The 10 extra time is granted right after showRewardedVideo is called, in the same
            // click, with no callback on how the ad ends.
            AdsManager.showRewardedVideo();

            // continue game with more time
            GameManager.instance.continueWithMoreTime(10);
        }else
        {
            // play sound chua co video dau
            PlaySound.instance.playCatchedRock();
        }
	}

    public void ClickUseRuby()
    {
        // For 5 rubies the game continues with 10 more time and the ruby display is refreshed.
        if (Config.removeRuby(5))
        {
            PlaySound.instance.playTouch();

            // continue game with more time
            GameManager.instance.continueWithMoreTime(10);
            // update UI ruby
            GameManager.instance.updateUIRuby();
        }
        else
        {
            //play sound not enough ruby
            PlaySound.instance.playCatchedRock();

            // show shop panel
            _showShopRubyPanel(1);
        }
    }

    public void ClickRubyBuyBox()
    {
        // show shop panel
        GameManager.instance.showBuyMoreRuby(2);

        // pause game
        Pod.instance.stopWorking();
        Time.timeScale = 0;
    }

    /*
     * skills
     */
    public void ClickDestroyAllRock()
	{
		PlaySound.instance.playTouch();
		GameManager.instance.destroyAllRock ();
	}

	public void ClickCollectAllGold()
	{
		PlaySound.instance.playTouch();
		GameManager.instance.collectAllGold ();
	}

	public void ClickCollectAllDiamond()
	{
		PlaySound.instance.playTouch();
		GameManager.instance.collectAllDiamond ();
	}
}

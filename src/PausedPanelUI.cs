/*
 * Shows either the reload button or the try-again button on the pause panel, depending on
 * challenge mode, and reloads the level on request.
 */
using UnityEngine;

public class PausedPanelUI : MonoBehaviour {
    public GameObject tryagainBtn;
    public GameObject reloadBtn;

    void Start () {
        if (Config.isChallengeMode())
        {
            // show button reload 
            tryagainBtn.SetActive(false);
            reloadBtn.SetActive(true);
        }
        else
        {
            tryagainBtn.SetActive(true);
            reloadBtn.SetActive(false);
        }

    }

    public void ClickReload()
    {
        PlaySound.instance.playTouch();
        // Time scale is global and stays set across scene loads, so it goes back to 1 before a
        // paused game is reloaded.
        Time.timeScale = 1;
        Config.reloadLevel();
    }
}

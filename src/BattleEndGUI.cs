/*
 * Fills the battle result panel from the current dollars: cleared once they reach
 * ChallengeSetting's required earnings, failed below that, with the score.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattleEndGUI : MonoBehaviour {
	public Text txtStatus;
	public Text txtScore;

	public void showResult () {
		int dollar = GameManager.instance.getCurrentDollar ();
		// Meeting the requirement exactly counts, so 1000 dollars against 1000 clears.
		if (dollar >= ChallengeSetting.instance.earningRequired) {
			txtStatus.text = Lang.instance.getText ("level_cleared");
		} else {
			txtStatus.text = Lang.instance.getText ("level_fail");
		}
		txtScore.text = "$ " + dollar.ToString ();
	}
}

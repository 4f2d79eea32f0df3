/*
 * Writes a challenge's outcome: on a win the dollars earned and the time limit, on a loss how many
 * dollars are still missing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChallengeEndPanel : MonoBehaviour {
	public Text txtStatus;
	public Text txtInfo;

	public void setResult (bool win) {
		int dollar = GameManager.instance.getCurrentDollar ();
		if (win) {
			txtStatus.text = Lang.instance.getText ("level_cleared");
			txtInfo.text = string.Format (Lang.instance.getText ("you_got_x_coins"), dollar, ChallengeSetting.instance.timerVal);
		} else {
			txtStatus.text = Lang.instance.getText ("level_fail");
			// With 600 required and 450 earned, the text gets 150.
			txtInfo.text = string.Format (Lang.instance.getText ("you_need_x_coins"), ChallengeSetting.instance.earningRequired - dollar);
		}
	}
}

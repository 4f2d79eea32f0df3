/*
 * Shows the ruby balance and a status line on the free ruby panel; Start fills both, and closing
 * only hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class FreeRubyPanelHandler : MonoBehaviour {
	public static FreeRubyPanelHandler instance = null;

	public Text txtRuby;
	public Text txtStatus;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	void Start () {
		updateUIRuby ();
		updateStatusInfo ("");
	}

	public void updateUIRuby () {
		txtRuby.text = Config.getRuby ().ToString ();
		// In the built scenes only levels have a GameManager, so the panel also works without one.
		if (GameManager.instance != null) {
			GameManager.instance.updateUIRuby ();
		}
	}

	public void updateStatusInfo (string s) {
		txtStatus.text = s;
	}

	public void ClickCloseMe () {
		PlaySound.instance.playTouch ();
		gameObject.SetActive (false);
	}
}

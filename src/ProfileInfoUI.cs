/*
 * Shows the stored user name in a label at start and again whenever updateUI is called, through a
 * single kept instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProfileInfoUI : MonoBehaviour {
	public static ProfileInfoUI instance = null;

	public Text txtName;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	void Start () {
		updateUI ();
	}

	public void updateUI () {
		txtName.text = Config.getUserName ();
	}
}

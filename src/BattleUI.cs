/*
 * Keeps one instance per scene, destroying any later copy, and writes the dollar count as a bare
 * number into its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattleUI : MonoBehaviour {
	public static BattleUI instance = null;

	public Text txtMyDollar;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	public void setMyDollar (int dollar) {
		txtMyDollar.text = dollar.ToString ();
	}
}

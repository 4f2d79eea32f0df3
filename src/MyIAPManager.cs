/*
 * Closes its own panel with a touch sound, and Awake keeps one instance, destroying any later
 * copy.
 */
using UnityEngine;

public class MyIAPManager : MonoBehaviour {
	public static MyIAPManager instance = null;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	public void ClickCloseMe () {
		PlaySound.instance.playTouch ();
		gameObject.SetActive (false);
	}
}

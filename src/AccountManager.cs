using UnityEngine;

public class AccountManager : MonoBehaviour {
	public static AccountManager instance = null;
	public static bool isLogined = false;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	// The game's account server is not part of this build, so signing in only marks the player as logged in.
	public void loginOrRegisterGoogle (string id, string name, string imageUrl) {
		isLogined = true;
		Debug.Log ("Logged in as " + name + " (" + id + ")");
	}
}

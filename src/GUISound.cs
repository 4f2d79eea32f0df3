/*
 * Holds one shared set of game audio sources and plays each only while the matching sound or music
 * switch is on. Awake keeps the first instance in the static field, destroys later copies, and
 * then loads both switches from PlayerPrefs. The turn on/off methods set the flag and save it as
 * on or off. The music versions also start or stop the background track.
 */
using UnityEngine;

public class GUISound : MonoBehaviour {
	public static GUISound instance = null;

	public AudioSource bgIntroFirst;
	public AudioSource catchedDiamond;
	public AudioSource catchedGold;
	public AudioSource catchedRock;
	public AudioSource scoreAdd;
	public AudioSource scoreAddAfter;
	public AudioSource touch;
	public AudioSource bgMusic;
	public AudioSource timeTick;

	private bool isSound = true;
	private bool isMusic = true;

	// Use this for initialization
	void Awake() {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (this.gameObject);
		}

		initSound ();
	}
		
	public bool getIsSoundOn() {
		return isSound;
	}

	public bool getIsMusicOn() {
		return isMusic;
	}

	public void turnOffSound() {
		isSound = false;
		PlayerPrefs.SetString ("sound_on", "off");
	}

	public void turnOffMusic() {
		isMusic = false;
		PlayerPrefs.SetString ("music_on", "off");
		stopBgMusic ();
	}

	public void turnOnSound() {
		isSound = true;
		PlayerPrefs.SetString ("sound_on", "on");
	}

	public void turnOnMusic() {
		isMusic = true;
		PlayerPrefs.SetString ("music_on", "on");
		playBgMusic ();
	}

	public void playBgMusic() {
		startSoundBg (bgMusic);
	}

	public void stopBgMusic() {
		stopSound (bgMusic);
	}

	public void initSound() {
		string soundState = PlayerPrefs.GetString ("sound_on", "empty");
		// A missing key returns the empty marker default, so sound starts on; any stored value
		// other than on turns it off.
		if (soundState == "empty" || soundState == "on") {
			isSound = true;
		} else {
			isSound = false;
		}

		string musicState = PlayerPrefs.GetString ("music_on", "empty");
		if (musicState == "empty" || musicState == "on") {
			isMusic = true;
		} else {
			isMusic = false;
		}
	}

	/// <summary>
	/// Music has its own switch, separate from the effects that startSound gates.
	/// </summary>
	void startSoundBg(AudioSource au) {
		if (isMusic) {
			au.Play ();
		}
	}

	void startSound(AudioSource au) {
		if (isSound) {
			au.Play ();
		}
	}

	/// <summary>
	/// Stopping is not gated by either switch, so turning music off still silences a track that is
	/// playing.
	/// </summary>
	void stopSound(AudioSource au) {
		if (au.isPlaying) {
			au.Stop ();
		}
	}

	public void playBgIntroFirst() {
		startSound (bgIntroFirst);
	}

	public void playCatchedDiamond() {
		startSound (catchedDiamond);
	}

	public void playCatchedGold() {
		startSound (catchedGold);
	}

	public void playCatchedRock() {
		startSound (catchedRock);
	}

	public void playScoreAdd() {
		startSound (scoreAdd);
	}

	public void playScoreAddAfter() {
		startSound (scoreAddAfter);
	}

	public void playTouch() {
		startSound (touch);
	}

	public void playTimeTick() {
		startSound (timeTick);
	}

}

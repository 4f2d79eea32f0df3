/*
 * Collects timed samples of dollars and rubies during a play and, on endRecord, saves them joined
 * by semicolons under record_ plus the scene name.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameRecorder : MonoBehaviour {
	public static GameRecorder instance = null;

	private List<string> _samples = new List<string> ();
	private float _startTime;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	public void startRecord (int startVal) {
		_samples.Clear ();
		_startTime = Time.time;
	}

	public void addVal (int dollar, int ruby) {
		// 2.5 seconds in with 300 dollars and 4 rubies gives 2.50:300:4; the invariant culture
		// keeps the decimal point a dot.
		_samples.Add ((Time.time - _startTime).ToString ("0.00", CultureInfo.InvariantCulture) + ":" + dollar.ToString () + ":" + ruby.ToString ());
	}

	public void endRecord () {
		string record = string.Join (";", _samples);
		PlayerPrefs.SetString ("record_" + SceneManager.GetActiveScene ().name, record);
		Debug.Log ("Record: " + record);
	}
}

/*
 * Holds a Challenge or Battle scene's goal, time limit and the objects to remove later;
 * setupSettings writes the goal text and startAutoDestroyTasks schedules the removal.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChallengeSetting : MonoBehaviour {
	public static ChallengeSetting instance = null;

	public int earningRequired;
	public int timerVal;
	public float podRotationSpeed;
	public Text txtGoal;
	public GameObject[] autoDestroyObjects;
	public float autoDestroyDelay;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	public void setupSettings () {
		txtGoal.text = string.Format (Lang.instance.getText ("collect_x_coins"), earningRequired, timerVal);
	}

	public void startAutoDestroyTasks () {
		// Invoke calls the private method by name after autoDestroyDelay seconds, 10 in the built
		// scenes.
		Invoke ("_autoDestroyObjects", autoDestroyDelay);
	}

	private void _autoDestroyObjects () {
		foreach (GameObject obj in autoDestroyObjects) {
			// Objects already caught or blown up are gone by now.
			if (obj != null) {
				EffectManager.instance.showBombSmall (obj.transform.position);
				Destroy (obj);
			}
		}
		// Once the objects are gone, GameManager is asked to check the rods again half a second
		// later.
		GameManager.instance.checkRodWithDelay (0.5f);
	}
}

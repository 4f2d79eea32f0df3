/*
 * Keeps one instance per scene; each show method spawns a copy of its prefab at the given position
 * with no rotation, and _showEffect schedules that copy's removal.
 */
using UnityEngine;

public class EffectManager : MonoBehaviour {
	public static EffectManager instance = null;

	public GameObject bombBigPrefab;
	public GameObject bombSmallPrefab;
	public GameObject hiddenBombPrefab;
	public GameObject diamondBombPrefab;
	public GameObject focusEffectPrefab;
	public float effectTime = 1f;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	public void showBombBig (Vector3 pos) {
		_showEffect (bombBigPrefab, pos);
	}

	public void showBombSmall (Vector3 pos) {
		_showEffect (bombSmallPrefab, pos);
	}

	public void showHiddenBomb (Vector3 pos) {
		_showEffect (hiddenBombPrefab, pos);
	}

	public void showDiamondBomb (Vector3 pos) {
		_showEffect (diamondBombPrefab, pos);
	}

	public void showFocusEffect (Vector3 pos) {
		_showEffect (focusEffectPrefab, pos);
	}

	private void _showEffect (GameObject prefab, Vector3 pos) {
		GameObject effect = Instantiate (prefab, pos, Quaternion.identity) as GameObject;
		// The copy is destroyed effectTime seconds later, one second unless changed, so each
		// effect lasts that long.
		Destroy (effect, effectTime);
	}
}

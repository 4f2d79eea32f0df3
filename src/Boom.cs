using UnityEngine;

public class Boom : Rod {
	public float radius = 2f;

	public void Bang (Vector2 pos) {
		RaycastHit2D[] results = Physics2D.CircleCastAll (pos, radius, Vector2.zero);
		EffectManager.instance.showBombBig (pos);
		PlaySound.instance.playBomb ();

		foreach (RaycastHit2D hit in results) {
			if (hit.collider == null) continue;

			if (hit.transform.tag == "boom") {
				// Retagged first so the chain cannot come back to it, and its own blast then destroys it
				// as gold.
				hit.transform.tag = "gold";
				hit.transform.GetComponent<Boom> ().Bang (hit.point);
			} else if (hit.transform.tag == "gold" || hit.transform.tag == "mousediamond" || hit.transform.tag == "diamond" || hit.transform.tag == "rock" || hit.transform.tag == "mouse") {
				Destroy (hit.transform.gameObject);
				EffectManager.instance.showBombBig (hit.transform.position);
			}
		}
	}
}

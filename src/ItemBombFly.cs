/*
 * Moves a projectile from the Pod start point along its own local down axis. On Bang it clears
 * gold, diamond, rock and mouse tagged objects within a radius of 2, and chains into any object
 * tagged "boom".
 */
using UnityEngine;

public class ItemBombFly : Rod {

	public float _speed = 13;

	bool canFly = true;
	void Start () {
		transform.position = Pod.instance.startPoint.position;
		transform.rotation = Quaternion.AngleAxis (Pod.instance.getAngle(), Vector3.forward);
	}
	
	void Update () {
		if (canFly) {
			// Translate works in local space by default, so the rotation set in Start decides the
			// heading; at speed 13 and 60 frames per second it moves about 0.22 units a frame.
			transform.Translate (Vector3.down * _speed * Time.deltaTime);
		}
	}

	public void stopFlying() {
		canFly = false;
	}

	public void Bang(Vector2 pos) {
		
		// A cast with a zero direction only finds colliders that overlap the circle at pos.
		RaycastHit2D[] results =  Physics2D.CircleCastAll (pos, 2, Vector2.zero);
		EffectManager.instance.showBombSmall (pos);
		PlaySound.instance.playBomb ();

		GetComponent<Animator> ().Play ("bombflyexplode");
		foreach (RaycastHit2D hit in results) {
			if (hit.collider == null) continue;

			// The tag is changed before Boom.Bang runs, so any later cast that reaches this object
			// takes the gold branch and destroys it instead of triggering it again.
			if (hit.transform.tag == "boom") {
				// loop boom effect
				hit.transform.tag = "gold";
				hit.transform.GetComponent<Boom> ().Bang (hit.point);
			} else if(hit.transform.tag == "gold" || hit.transform.tag == "mousediamond" || hit.transform.tag == "diamond" || hit.transform.tag == "rock" || hit.transform.tag == "mouse") {
				Destroy (hit.transform.gameObject);
				// Destroy takes effect at the end of the frame, so the transform can still be read
				// here for the effect position.
				EffectManager.instance.showBombSmall (hit.transform.position);
			}

		}
	}
}

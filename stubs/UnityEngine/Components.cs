// Stand-in for the Unity engine's sound, animation, drawing and 2D physics components: each keeps the
// state the game sets, and colliders are circles.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioSource : Component
	{
		/// <summary>Without clips, a sound that does not loop plays for one second.</summary>
		public bool loop;
		bool _playing;
		float _startedAt;

		public bool isPlaying { get { return _playing && (loop || Time.unscaledTime - _startedAt < 1f); } }

		public void Play ()
		{
			_playing = true;
			_startedAt = Time.unscaledTime;
		}

		public void Stop ()
		{
			_playing = false;
		}
	}

	public class Animator : Component
	{
		/// <summary>The state it plays.</summary>
		public string state;

		public void Play (string stateName)
		{
			state = stateName;
		}
	}

	public class LineRenderer : Component
	{
		public Vector3[] positions = new Vector3[2];

		public void SetPosition (int index, Vector3 position)
		{
			positions[index] = position;
		}
	}

	public class SpriteRenderer : Component
	{
		public Color color = Color.white;
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	/// <summary>A circle; a pair that starts to overlap sends OnTriggerEnter2D to both objects.</summary>
	public class Collider2D : Component
	{
		public float radius = 0.5f;

		internal bool overlaps (Vector2 centre, float otherRadius)
		{
			Vector2 d = (Vector2)transform.position - centre;
			return d.x * d.x + d.y * d.y < (radius + otherRadius) * (radius + otherRadius);
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;

		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics2D
	{
		/// <summary>Every active collider that overlaps the circle; a direction of zero casts nowhere.</summary>
		public static RaycastHit2D[] CircleCastAll (Vector2 origin, float radius, Vector2 direction)
		{
			return Engine.active ().Select (o => o.GetComponent<Collider2D> ()).Where (c => c != null && c.overlaps (origin, radius))
				.Select (c => new RaycastHit2D { collider = c, point = c.transform.position }).ToArray ();
		}
	}
}

// Stand-in for the LeanTween plug-in: moves, scales and fades that wait their delay, reach their end
// value after their time on scaled time, then call their completion.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public enum LeanTweenType { easeInQuad, easeOutQuad, easeSpring }

public class LTDescr
{
	internal GameObject target;
	internal Func<Vector3> get;
	internal Action<Vector3> set;
	internal Vector3 from, to;
	internal float time, delay, elapsed;
	internal bool started;
	internal Action onComplete;

	/// <summary>Nothing is drawn here, so every tween runs straight.</summary>
	public LTDescr setEase (LeanTweenType type)
	{
		// The ease type is ignored here, while LeanTween shapes the motion along the chosen curve,
		// such as easeOutQuad.
		return this;
	}

	public LTDescr setDelay (float seconds)
	{
		delay = seconds;
		return this;
	}

	public LTDescr setOnComplete (Action action)
	{
		onComplete = action;
		return this;
	}
}

public static class LeanTween
{
	static List<LTDescr> _tweens = new List<LTDescr> ();

	static LTDescr add (GameObject target, Func<Vector3> get, Action<Vector3> set, Vector3 to, float time)
	{
		var tween = new LTDescr { target = target, get = get, set = set, to = to, time = time };
		_tweens.Add (tween);
		return tween;
	}

	public static LTDescr moveY (RectTransform rectTrans, float to, float time)
	{
		return add (rectTrans.gameObject, () => rectTrans.position, v => rectTrans.position = v, new Vector3 (float.NaN, to, float.NaN), time);
	}

	public static LTDescr move (RectTransform rectTrans, Vector3 to, float time)
	{
		return add (rectTrans.gameObject, () => rectTrans.position, v => rectTrans.position = v, to, time);
	}

	public static LTDescr scale (RectTransform rectTrans, Vector3 to, float time)
	{
		return add (rectTrans.gameObject, () => rectTrans.localScale, v => rectTrans.localScale = v, to, time);
	}

	public static LTDescr alpha (GameObject gameObject, float to, float time)
	{
		SpriteRenderer sprite = gameObject.GetComponent<SpriteRenderer> ();
		return add (gameObject, () => new Vector3 (sprite.color.a, 0, 0), v => sprite.color.a = v.x, new Vector3 (to, 0, 0), time);
	}

	static float lerp (float a, float b, float t)
	{
		// NaN marks an axis the tween leaves alone.
		return float.IsNaN (b) ? a : a + (b - a) * t;
	}

	internal static void update (float dt)
	{
		foreach (LTDescr tween in _tweens.ToList ()) {
			if (tween.target == null) {
				_tweens.Remove (tween);
				continue;
			}
			tween.elapsed += dt;
			if (tween.elapsed < tween.delay) {
				continue;
			}
			if (!tween.started) {
				tween.started = true;
				tween.from = tween.get ();
			}
			float t = tween.time <= 0 ? 1 : Math.Min (1, (tween.elapsed - tween.delay) / tween.time);
			tween.set (new Vector3 (lerp (tween.from.x, tween.to.x, t), lerp (tween.from.y, tween.to.y, t), lerp (tween.from.z, tween.to.z, t)));
			if (t >= 1) {
				_tweens.Remove (tween);
				tween.onComplete?.Invoke ();
			}
		}
	}

	internal static void clear ()
	{
		_tweens.Clear ();
	}
}

// Stand-in for the Unity engine's object model and frame loop (Unity is not here and is not rebuilt):
// objects, components, transforms, behaviours and their messages, Invoke, Destroy, Instantiate, and the
// one static call, Engine.Frame, that runs a frame for the console host and the tests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		internal bool _destroyed;
		string _name;

		public virtual string name { get { return _name; } set { _name = value; } }

		static bool isNull (Object o)
		{
			return ReferenceEquals (o, null) || o._destroyed;
		}

		public static bool operator == (Object a, Object b)
		{
			if (isNull (a) || isNull (b)) {
				return isNull (a) && isNull (b);
			}
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool (Object o)
		{
			return !isNull (o);
		}

		public override bool Equals (object other)
		{
			return ReferenceEquals (this, other);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// A delay of zero destroys at the end of the current Frame, and handing in a component
		/// destroys nothing, unlike Unity, where Destroy removes that one component.
		/// </summary>
		public static void Destroy (Object obj, float t = 0f)
		{
			Engine.destroyLater (obj, t);
		}

		public static GameObject Instantiate (GameObject original)
		{
			return Engine.instantiate (original, null);
		}

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			return Engine.instantiate (original, t => { t.position = position; t.rotation = rotation; });
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? (target as Component).gameObject;
			go._kept = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool _activeSelf = true;
		internal bool _kept;
		internal List<Component> _components = new List<Component> ();

		public Transform transform { get; internal set; }

		public GameObject (string name = "GameObject")
		{
			this.name = name;
			// The transform is never put in _components, so GetComponent<Transform>() and
			// GetComponents give no Transform here, unlike Unity, where every GameObject has its
			// Transform as a component.
			transform = new Transform ();
			transform._gameObject = this;
			Engine._objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return _activeSelf; } }

		public bool activeInHierarchy {
			get { return _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Turning an object on only sends Awake to behaviours not yet awoken, and no OnEnable or
		/// OnDisable is ever sent, unlike Unity.
		/// </summary>
		public void SetActive (bool value)
		{
			_activeSelf = value;
			if (value) {
				Engine.wake (this);
			}
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in _components) {
				if (c is T t && !c._destroyed) {
					return t;
				}
			}
			return default (T);
		}

		public Component[] GetComponents ()
		{
			return _components.Where (c => !c._destroyed).ToArray ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type componentType)
		{
			var c = (Component)Activator.CreateInstance (componentType);
			attach (c);
			if (c is MonoBehaviour && activeInHierarchy) {
				Engine.wake (this);
			}
			return c;
		}

		internal void attach (Component c)
		{
			c._gameObject = this;
			_components.Add (c);
			// A UI graphic needs a RectTransform, which takes the place of the plain one.
			if (c is UI.Graphic && !(transform is RectTransform)) {
				transform.replaceWith (new RectTransform ());
			}
		}
	}

	public class Component : Object
	{
		internal GameObject _gameObject;

		public GameObject gameObject { get { return _gameObject; } }

		public Transform transform { get { return _gameObject.transform; } }

		public string tag { get { return _gameObject.tag; } set { _gameObject.tag = value; } }

		public override string name { get { return _gameObject.name; } set { _gameObject.name = value; } }

		public T GetComponent<T> ()
		{
			return _gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component
	{
		internal Transform _parent;
		internal List<Transform> _children = new List<Transform> ();
		Vector3 _localPosition;
		float _localAngle;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get { return _parent; } set { SetParent (value); } }

		float angle { get { return _localAngle + (_parent == null ? 0 : _parent.angle); } }

		public Vector3 position {
			// Only the parents' positions and z turns compose, and localScale is never applied, so
			// a scaled parent does not stretch its children's offsets as it would in Unity.
			get { return _parent == null ? _localPosition : _parent.position + _parent.rotation * _localPosition; }
			set { _localPosition = _parent == null ? value : new Quaternion (-_parent.angle) * (value - _parent.position); }
		}

		public Quaternion rotation {
			get { return new Quaternion (angle); }
			set { _localAngle = value._angle - (_parent == null ? 0 : _parent.angle); }
		}

		public void SetParent (Transform newParent)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			if (_parent != null) {
				_parent._children.Remove (this);
			}
			_parent = newParent;
			if (newParent != null) {
				newParent._children.Add (this);
			}
			position = pos;
			rotation = rot;
		}

		public void Translate (Vector3 translation)
		{
			position += rotation * translation;
		}

		internal void replaceWith (Transform other)
		{
			other._gameObject = _gameObject;
			other._localPosition = _localPosition;
			other._localAngle = _localAngle;
			other.localScale = localScale;
			other._parent = _parent;
			if (_parent != null) {
				_parent._children[_parent._children.IndexOf (this)] = other;
			}
			foreach (Transform child in _children) {
				child._parent = other;
				other._children.Add (child);
			}
			_gameObject.transform = other;
		}

		internal void copyFrom (Transform other)
		{
			_localPosition = other._localPosition;
			_localAngle = other._localAngle;
			localScale = other.localScale;
		}
	}

	public class RectTransform : Transform
	{
	}

	public class MonoBehaviour : Component
	{
		internal bool _awoken;
		internal bool _started;

		public void Invoke (string methodName, float time)
		{
			Engine._invokes.Add (new Engine.Invocation { target = this, method = methodName, due = Time.time + time, interval = -1 });
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Engine._invokes.Add (new Engine.Invocation { target = this, method = methodName, due = Time.time + time, interval = repeatRate });
		}

		public void CancelInvoke (string methodName)
		{
			Engine._invokes.RemoveAll (i => i.target == this && i.method == methodName);
		}
	}

	/// <summary>
	/// The engine's frame loop, for the host and the tests.
	/// </summary>
	public static class Engine
	{
		internal class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due;
			public float interval;
		}

		internal static List<GameObject> _objects = new List<GameObject> ();
		internal static List<Invocation> _invokes = new List<Invocation> ();
		static List<(Object obj, float due)> _destroys = new List<(Object, float)> ();
		static HashSet<(Collider2D, Collider2D)> _overlaps = new HashSet<(Collider2D, Collider2D)> ();
		static Dictionary<(Type, string), MethodInfo> _methods = new Dictionary<(Type, string), MethodInfo> ();
		static bool _building;

		/// <summary>Every live object, in the order it was made.</summary>
		public static IEnumerable<GameObject> objects { get { return _objects.Where (o => !o._destroyed); } }

		/// <summary>Runs one frame of dt seconds: input, Starts, Updates, rigidbodies, triggers, Invokes,
		/// tweens, then end-of-frame destruction and scene loading.</summary>
		public static void Frame (float dt)
		{
			Time.unscaledDeltaTime = dt;
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.unscaledTime += dt;
			Input.beginFrame ();

			foreach (MonoBehaviour mb in behaviours ().Where (b => b._awoken && !b._started).ToList ()) {
				mb._started = true;
				send (mb, "Start");
			}
			foreach (MonoBehaviour mb in behaviours ().Where (b => b._started).ToList ()) {
				if (!mb._destroyed && mb.gameObject.activeInHierarchy) {
					send (mb, "Update");
				}
			}
			// Bodies move by velocity times the scaled frame time, once per frame after Update,
			// not on Unity's fixed physics step, and no FixedUpdate is ever sent.
			foreach (GameObject go in active ()) {
				Rigidbody2D body = go.GetComponent<Rigidbody2D> ();
				if (body != null) {
					go.transform.position += (Vector3)(body.velocity * Time.deltaTime);
				}
			}
			checkTriggers ();
			runInvokes ();
			LeanTween.update (Time.deltaTime);
			Input.endFrame ();

			foreach (var d in _destroys.Where (d => d.due <= Time.time).ToList ()) {
				_destroys.Remove (d);
				destroyNow (d.obj);
			}
			if (SceneManagement.SceneManager._pending != null) {
				loadScene ();
			}
		}

		/// <summary>Forgets every object and timer, and reads the saved values again, as a new run would.</summary>
		public static void Reset ()
		{
			foreach (GameObject go in _objects.ToList ()) {
				destroyNow (go);
			}
			_objects.Clear ();
			_invokes.Clear ();
			_destroys.Clear ();
			_overlaps.Clear ();
			LeanTween.clear ();
			SceneManagement.SceneManager._pending = null;
			Time.time = Time.unscaledTime = 0;
			Time.timeScale = 1;
			PlayerPrefs.forget ();
		}

		internal static List<GameObject> active ()
		{
			return _objects.Where (o => !o._destroyed && o.activeInHierarchy).ToList ();
		}

		static IEnumerable<MonoBehaviour> behaviours ()
		{
			return active ().SelectMany (o => o._components.OfType<MonoBehaviour> ());
		}

		/// <summary>Runs Awake on the object's behaviours and its active children's, once each.</summary>
		internal static void wake (GameObject go)
		{
			if (_building || go._destroyed || !go.activeInHierarchy) {
				return;
			}
			foreach (MonoBehaviour mb in go._components.OfType<MonoBehaviour> ().ToList ()) {
				if (!mb._awoken) {
					mb._awoken = true;
					send (mb, "Awake");
				}
			}
			foreach (Transform child in go.transform._children.ToList ()) {
				wake (child.gameObject);
			}
		}

		/// <summary>Finds a message by name, private ones too, walking up the class chain.</summary>
		static MethodInfo find (Type type, string name)
		{
			if (_methods.TryGetValue ((type, name), out MethodInfo found)) {
				return found;
			}
			for (Type t = type; t != null && t != typeof (MonoBehaviour); t = t.BaseType) {
				found = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (m => m.Name == name);
				if (found != null) {
					break;
				}
			}
			return _methods[(type, name)] = found;
		}

		internal static void send (MonoBehaviour mb, string name, params object[] args)
		{
			MethodInfo m = find (mb.GetType (), name);
			if (m == null) {
				return;
			}
			object[] values = m.GetParameters ().Select ((p, i) => i < args.Length ? args[i] : p.DefaultValue).ToArray ();
			try {
				m.Invoke (mb, values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		/// <summary>
		/// Only the first Collider2D of each active object counts, and every overlapping pair fires
		/// whether or not it has a Rigidbody2D. Only OnTriggerEnter2D is sent, on the first frame
		/// of an overlap, whereas Unity also needs a body and sends stay and exit messages.
		/// </summary>
		static void checkTriggers ()
		{
			List<Collider2D> colliders = active ().Select (o => o.GetComponent<Collider2D> ()).Where (c => c != null).ToList ();
			var now = new HashSet<(Collider2D, Collider2D)> ();
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider2D a = colliders[i], b = colliders[j];
					if (!a.overlaps (b.transform.position, b.radius)) {
						continue;
					}
					now.Add ((a, b));
					if (!_overlaps.Contains ((a, b))) {
						foreach (MonoBehaviour mb in a.gameObject._components.OfType<MonoBehaviour> ().ToList ()) {
							send (mb, "OnTriggerEnter2D", b);
						}
						foreach (MonoBehaviour mb in b.gameObject._components.OfType<MonoBehaviour> ().ToList ()) {
							send (mb, "OnTriggerEnter2D", a);
						}
					}
				}
			}
			_overlaps = now;
		}

		static void runInvokes ()
		{
			while (true) {
				Invocation next = _invokes.Where (i => i.due <= Time.time).OrderBy (i => i.due).FirstOrDefault ();
				if (next == null) {
					return;
				}
				if (next.interval > 0) {
					next.due += next.interval;
				} else {
					_invokes.Remove (next);
				}
				if (next.target == null) {
					_invokes.Remove (next);
					continue;
				}
				send (next.target, next.method);
			}
		}

		internal static void destroyLater (Object obj, float t)
		{
			_destroys.Add ((obj, Time.time + t));
		}

		static void destroyNow (Object obj)
		{
			// The game destroys only whole objects; one already destroyed is left as it is.
			GameObject go = obj as GameObject;
			if (go == null) {
				return;
			}
			foreach (Transform child in go.transform._children.ToList ()) {
				destroyNow (child.gameObject);
			}
			foreach (MonoBehaviour mb in go._components.OfType<MonoBehaviour> ().Where (b => b._awoken)) {
				send (mb, "OnDestroy");
			}
			go._destroyed = go.transform._destroyed = true;
			go._components.ForEach (c => c._destroyed = true);
			if (go.transform._parent != null) {
				go.transform._parent._children.Remove (go.transform);
			}
			_objects.Remove (go);
			_invokes.RemoveAll (i => i.target._destroyed);
		}

		static void loadScene ()
		{
			string name = SceneManagement.SceneManager._pending;
			SceneManagement.SceneManager._pending = null;
			foreach (GameObject go in _objects.Where (o => o.transform._parent == null && !o._kept).ToList ()) {
				destroyNow (go);
			}
			_destroys.Clear ();
			SceneManagement.SceneManager._active = name;
			_building = true;
			try {
				SceneManagement.SceneManager.sceneBuilder (name);
			} finally {
				_building = false;
			}
			foreach (GameObject go in _objects.Where (o => o.transform._parent == null).ToList ()) {
				wake (go);
			}
		}

		internal static GameObject instantiate (GameObject original, Action<Transform> place)
		{
			var map = new Dictionary<Object, Object> ();
			GameObject copy = clone (original, null, map);
			copy.name = original.name + "(Clone)";
			// The clone's root is always active, unlike Unity, where a copy of an inactive object
			// stays inactive. Its children keep their source's state from clone.
			copy._activeSelf = true;
			place?.Invoke (copy.transform);
			foreach (var pair in map.Where (p => p.Key is Component && !(p.Key is Transform)).ToList ()) {
				copyFields (pair.Key, pair.Value, map);
			}
			wake (copy);
			return copy;
		}

		static GameObject clone (GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject (source.name) { tag = source.tag, _activeSelf = source._activeSelf };
			if (source.transform is RectTransform) {
				go.transform.replaceWith (new RectTransform ());
			}
			go.transform.copyFrom (source.transform);
			if (parent != null) {
				go.transform._parent = parent;
				parent._children.Add (go.transform);
			} else {
				go.transform.position = source.transform.position;
				go.transform.rotation = source.transform.rotation;
			}
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (Component c in source._components) {
				var copy = (Component)Activator.CreateInstance (c.GetType ());
				go.attach (copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform._children) {
				clone (child.gameObject, go.transform, map);
			}
			return go;
		}

		/// <summary>Copies the fields the editor would save (public or [SerializeField]); references
		/// inside the copied hierarchy point at their copies.</summary>
		static void copyFields (Object source, Object target, Dictionary<Object, Object> map)
		{
			for (Type t = source.GetType (); t != typeof (Component) && t != typeof (MonoBehaviour); t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField> () == null) {
						continue;
					}
					// Values other than engine objects and arrays of them are assigned as they
					// are, so a list or class-instance field is shared with the source, while
					// Unity gives the copy its own serialized copy.
					object value = f.GetValue (source);
					if (value is Object o && map.TryGetValue (o, out Object mapped)) {
						value = mapped;
					} else if (value is Array array && typeof (Object).IsAssignableFrom (array.GetType ().GetElementType ())) {
						var copy = (Array)array.Clone ();
						for (int i = 0; i < copy.Length; i++) {
							if (copy.GetValue (i) is Object e && map.TryGetValue (e, out Object m)) {
								copy.SetValue (m, i);
							}
						}
						value = copy;
					}
					f.SetValue (target, value);
				}
			}
		}
	}
}

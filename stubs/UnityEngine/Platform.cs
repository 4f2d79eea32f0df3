// Stand-in for the Unity engine's player services: time, input, screen, camera, platform facts, saved
// preferences (kept in a file from run to run) and the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float unscaledTime { get; internal set; }
		public static float timeScale = 1;
	}

	public enum KeyCode { None, Space, Escape }

	public static class Input
	{
		static HashSet<KeyCode> _pressed = new HashSet<KeyCode> ();
		static HashSet<KeyCode> _down = new HashSet<KeyCode> ();

		public static Vector3 mousePosition = Vector3.zero;
		public static int touchCount { get { return 0; } }

		/// <summary>Presses a key for the next frame (the host's and the tests' input).</summary>
		public static void PressKey (KeyCode key)
		{
			_pressed.Add (key);
		}

		public static bool GetKeyDown (KeyCode key) { return _down.Contains (key); }

		/// <summary>There is no mouse here.</summary>
		public static bool GetMouseButtonDown (int button) { return false; }

		internal static void beginFrame ()
		{
			_down = _pressed;
			_pressed = new HashSet<KeyCode> ();
		}

		internal static void endFrame ()
		{
			_down.Clear ();
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public class Camera : Component
	{
		public float orthographicSize = 5;
		public float nearClipPlane = 0.3f;

		public static Camera main {
			get { return Engine.active ().Where (o => o.tag == "MainCamera").Select (o => o.GetComponent<Camera> ()).FirstOrDefault (c => c != null); }
		}

		public float aspect { get { return (float)Screen.width / Screen.height; } }

		public Vector3 ViewportToWorldPoint (Vector3 v)
		{
			Vector3 p = transform.position;
			return new Vector3 (p.x + (v.x - 0.5f) * 2 * orthographicSize * aspect, p.y + (v.y - 0.5f) * 2 * orthographicSize, v.z);
		}

		public Vector3 ScreenToWorldPoint (Vector3 v)
		{
			return ViewportToWorldPoint (new Vector3 (v.x / Screen.width, v.y / Screen.height, v.z));
		}
	}

	public enum RuntimePlatform { OSXEditor, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, BlackBerryPlayer }

	public enum SystemLanguage { Arabic, Chinese, ChineseSimplified, ChineseTraditional, English, French, German, Hungarian, Indonesian, Korean, Polish, Portuguese, Russian, Spanish, Thai, Turkish, Vietnamese, Unknown }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

		/// <summary>The language of the process's culture, by its English name.</summary>
		public static SystemLanguage systemLanguage {
			get {
				CultureInfo culture = CultureInfo.CurrentUICulture;
				while (!culture.IsNeutralCulture && culture.Parent != CultureInfo.InvariantCulture) {
					culture = culture.Parent;
				}
				string name = culture.EnglishName.Split (' ')[0];
				return Enum.TryParse (name, out SystemLanguage language) ? language : SystemLanguage.Unknown;
			}
		}

		public static void OpenURL (string url)
		{
			Debug.Log ("Open URL: " + url);
		}
	}

	/// <summary>Kept in a JSON file (ints as numbers, strings as strings) in the user's application-data
	/// folder, or where the environment variable PLAYERPREFS_FILE points; read on first use, written after each change.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> _values;
		static string _path;

		static Dictionary<string, object> values {
			get {
				if (_values == null) {
					_values = new Dictionary<string, object> ();
					_path = Environment.GetEnvironmentVariable ("PLAYERPREFS_FILE")
						?? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "MiningGame", "PlayerPrefs.json");
					if (File.Exists (_path)) {
						foreach (var p in JsonSerializer.Deserialize<Dictionary<string, JsonElement>> (File.ReadAllText (_path))) {
							_values[p.Key] = p.Value.ValueKind == JsonValueKind.Number ? p.Value.GetInt32 () : p.Value.GetString ();
						}
					}
				}
				return _values;
			}
		}

		static void save ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (_path)));
			File.WriteAllText (_path, JsonSerializer.Serialize (_values));
		}

		/// <summary>Forgets what was read, so that the next use reads the file again, as a new run would.</summary>
		internal static void forget ()
		{
			_values = null;
		}

		public static int GetInt (string key, int defaultValue = 0)
		{
			return values.TryGetValue (key, out object v) && v is int i ? i : defaultValue;
		}

		public static void SetInt (string key, int value) { values[key] = value; save (); }

		public static string GetString (string key, string defaultValue = "")
		{
			return values.TryGetValue (key, out object v) && v is string s ? s : defaultValue;
		}

		public static void SetString (string key, string value) { values[key] = value; save (); }

		public static bool HasKey (string key) { return values.ContainsKey (key); }

		public static void DeleteKey (string key) { values.Remove (key); save (); }

		public static void DeleteAll () { values.Clear (); save (); }
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	[AttributeUsage (AttributeTargets.Field)]
	public class HideInInspector : Attribute { }
}

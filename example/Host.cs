// The console host: does the engine's part for the game (loads scenes through Scenes, runs frames)
// and carries out the player's commands, one a line.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host {
	public const float frameTime = 1f / 60;

	public static void start (string scene = "Title") {
		SceneManager.sceneBuilder = Scenes.build;
		SceneManager.LoadScene (scene);
		Engine.Frame (0);
		Engine.Frame (frameTime);
	}

	/// <summary>Runs the frame of a key or a click; when it loads a scene (each scene has its own camera), one
	/// more frame starts the new scene before the next command, as the player would first see it.</summary>
	static void step () {
		Camera camera = Camera.main;
		Engine.Frame (frameTime);
		if (Camera.main != camera) {
			Engine.Frame (frameTime);
		}
	}

	public static void wait (float seconds) {
		for (float t = 0; t < seconds - frameTime / 2; t += frameTime) {
			Engine.Frame (frameTime);
		}
	}

	/// <summary>Carries out one command and returns what it shows; a command it cannot carry out says so.</summary>
	public static string execute (string line) {
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return "";
		}
		switch (words[0]) {
		case "wait":
			wait (float.Parse (words[1], CultureInfo.InvariantCulture));
			return "";
		case "key":
			Input.PressKey (Enum.Parse<KeyCode> (words[1], true));
			step ();
			return "";
		case "click":
			return click (words[1], words[2], words.Length > 3 ? words[3] : null);
		case "show":
			return show ();
		}
		return "Unknown command: " + words[0];
	}

	/// <summary>Calls a public method of the named object or of one of its components, as a button wired
	/// in the editor would; an active object is preferred to a hidden one of the same name.</summary>
	static string click (string objectName, string methodName, string arg) {
		GameObject go = Engine.objects.OrderBy (o => o.activeInHierarchy ? 0 : 1).FirstOrDefault (o => o.name == objectName);
		if (go == null) {
			return "No object named " + objectName;
		}
		Button button = go.GetComponent<Button> ();
		if (button != null && !button.interactable) {
			return "Button " + objectName + " is disabled";
		}
		foreach (object target in new object[] { go }.Concat (go.GetComponents ())) {
			MethodInfo m = target.GetType ().GetMethods ().FirstOrDefault (x => x.Name == methodName && x.GetParameters ().Length <= 1
				&& x.DeclaringType != typeof (object));
			if (m == null) {
				continue;
			}
			object[] args = m.GetParameters ().Select (p => arg == null ? p.DefaultValue
				: Convert.ChangeType (arg, p.ParameterType, CultureInfo.InvariantCulture)).ToArray ();
			m.Invoke (target, args);
			step ();
			return "";
		}
		return "No method " + methodName + " on " + objectName;
	}

	/// <summary>The scene's name, every active text that says something (by its object's path), what the field
	/// draws (sprites, faded ones with their alpha, the rope's ends and the claw's angle), and the sounds playing.</summary>
	public static string show () {
		var active = Engine.objects.Where (o => o.activeInHierarchy).ToList ();
		var lines = active.Select (o => o.GetComponent<Text> ())
			.Where (t => t != null && t.text != "").Select (t => path (t.transform) + ": " + t.text.Replace ("\n", " ")).ToList ();
		lines.Insert (0, "scene: " + SceneManager.GetActiveScene ().name);
		lines.AddRange (active.Select (o => o.GetComponent<SpriteRenderer> ()).Where (s => s != null)
			.Select (s => path (s.transform) + " at " + point (s.transform.position) + (s.color.a < 1 ? " alpha " + number (s.color.a) : "")));
		lines.AddRange (active.Select (o => o.GetComponent<LineRenderer> ()).Where (r => r != null)
			.Select (r => path (r.transform) + " from " + point (r.positions[0]) + " to " + point (r.positions[1])));
		if (Pod.instance != null) {
			lines.Add ("claw angle: " + number (Pod.instance.getAngle ()));
		}
		lines.Add ("sounds: " + string.Join (", ", Engine.objects.Select (o => o.GetComponent<AudioSource> ())
			.Where (a => a != null && a.isPlaying).Select (a => a.name)));
		return string.Join ("\n", lines);
	}

	/// <summary>Two decimals; rounding first keeps a small negative value from printing as -0.00.</summary>
	static string number (float v) {
		return ((float)Math.Round (v, 2) + 0f).ToString ("0.00", CultureInfo.InvariantCulture);
	}

	static string point (Vector3 v) {
		return number (v.x) + "," + number (v.y);
	}

	static string path (Transform t) {
		return t.parent == null ? t.name : path (t.parent) + "/" + t.name;
	}

	/// <summary>An optional width and height on the command line set the screen's size.</summary>
	static void Main (string[] args) {
		if (args.Length >= 2) {
			Screen.width = int.Parse (args[0]);
			Screen.height = int.Parse (args[1]);
		}
		start ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			Console.WriteLine ("> " + line);
			try {
				string shown = execute (line);
				if (shown != "") {
					Console.WriteLine (shown);
				}
			} catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException || e is InvalidCastException) {
				Console.WriteLine ("Cannot carry out: " + line);
			}
		}
	}
}

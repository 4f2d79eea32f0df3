using System;
using System.IO;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts the game afresh, with saved values in a file of its own, through the console host
/// and its scene builders.</summary>
public abstract class GameTest {
	static readonly string prefsFile = Path.Combine (Path.GetTempPath (), "game-tests-" + Environment.ProcessId + ".json");

	static GameTest () {
		Environment.SetEnvironmentVariable ("PLAYERPREFS_FILE", prefsFile);
	}

	protected GameTest () {
		File.Delete (prefsFile);
		Engine.Reset ();
		Screen.width = 1280;
		Screen.height = 720;
		Config.resetItemEffect ();
		Config.setGameMode (Config.MODE_CLASSIC);
		AccountManager.isLogined = false;
		PlayGamesPlatform.Instance?.SignOut ();
		LocalNotification.scheduled.Clear ();
	}

	protected static string run (params string[] commands) {
		return string.Join ("\n", commands.Select (Host.execute));
	}

	protected static GameObject find (string name) {
		return Engine.objects.OrderBy (o => o.activeInHierarchy ? 0 : 1).FirstOrDefault (o => o.name == name);
	}

	protected static string text (string name) {
		return find (name).GetComponent<Text> ().text;
	}

	protected static bool playing (string sound) {
		return Engine.objects.Any (o => o.name == sound && o.GetComponent<AudioSource> ().isPlaying);
	}

	/// <summary>Starts a classic level and waits for the intro to end.</summary>
	protected static void startRound (string scene = "Level1") {
		Host.start (scene);
		Host.wait (3.2f);
	}

	protected static void waitUntil (Func<bool> done) {
		for (int i = 0; i < 120 * 60 && !done (); i++) {
			Host.wait (Host.frameTime);
		}
	}

	/// <summary>Waits for the swing to point at the item.</summary>
	protected static void aim (string item) {
		for (int i = 0; i < 600; i++) {
			Vector3 d = find (item).transform.position - Pod.instance.transform.position;
			if (Math.Abs (Pod.instance.getAngle () - Math.Atan2 (d.x, -d.y) * 180 / Math.PI) < 1.1) {
				return;
			}
			Host.wait (Host.frameTime);
		}
	}

	/// <summary>Waits for the swing to point at the item, shoots, and waits for the claw to come back.</summary>
	protected static void shootAt (string item) {
		aim (item);
		run ("key Space");
		for (int i = 0; i < 1200 && Pod.instance.podState != Pod.PodState.ROTATION; i++) {
			Host.wait (Host.frameTime);
		}
	}
}

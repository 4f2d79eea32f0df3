// Stand-in for the local-notification plug-in: keeps each reminder the game schedules and logs it.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class LocalNotification
{
	public static List<string> scheduled = new List<string> ();

	public static void SendNotification (TimeSpan delay, string title, string message)
	{
		string note = string.Format ("{0}: {1} in {2:hh\\:mm\\:ss}", title, message, delay);
		scheduled.Add (note);
		Debug.Log ("Notification scheduled: " + note);
	}
}

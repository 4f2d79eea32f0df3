// Stand-in for the local-notification plug-in: keeps each reminder the game schedules and logs it.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class LocalNotification
{
	public static List<string> scheduled = new List<string> ();

	public static void SendNotification (TimeSpan delay, string title, string message)
	{
		string note = string.Format (CultureInfo.InvariantCulture, "{0}: {1} in {2:0.##} hours", title, message, delay.TotalHours);
		scheduled.Add (note);
		Debug.Log ("Notification scheduled: " + note);
	}
}

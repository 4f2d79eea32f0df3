// Stand-in for the Unity engine's social API: Social forwards to the active platform, which is one that
// never signs in until a sign-in plug-in activates itself.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate (Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportProgress (string achievementID, double progress, Action<bool> callback);
		void ReportScore (long score, string board, Action<bool> callback);
		void ShowAchievementsUI ();
		void ShowLeaderboardUI ();
	}
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		class Offline : ISocialPlatform, ILocalUser
		{
			public ILocalUser localUser { get { return this; } }
			public bool authenticated { get { return false; } }
			public void Authenticate (Action<bool> callback) { callback (false); }
			public void ReportProgress (string achievementID, double progress, Action<bool> callback) { callback (false); }
			public void ReportScore (long score, string board, Action<bool> callback) { callback (false); }
			public void ShowAchievementsUI () { Debug.Log ("No social platform"); }
			public void ShowLeaderboardUI () { Debug.Log ("No social platform"); }
		}

		public static ISocialPlatform Active = new Offline ();

		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress (achievementID, progress, callback);
		}

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}

		public static void ShowAchievementsUI ()
		{
			Active.ShowAchievementsUI ();
		}

		public static void ShowLeaderboardUI ()
		{
			Active.ShowLeaderboardUI ();
		}
	}
}

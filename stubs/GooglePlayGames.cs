// Stand-in for the Play Games sign-in plug-in: signs in one local player (the machine's user), keeps
// scores and achievement progress in memory, and writes what its screens would show to the log.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
	public struct PlayGamesClientConfiguration
	{
		public class Builder
		{
			public PlayGamesClientConfiguration Build ()
			{
				return new PlayGamesClientConfiguration ();
			}
		}
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static bool DebugLogEnabled;
		public static PlayGamesPlatform Instance { get; private set; }

		bool _authenticated;
		string _defaultLeaderboard;
		public Dictionary<string, long> scores = new Dictionary<string, long> ();
		public Dictionary<string, double> achievements = new Dictionary<string, double> ();

		public static void InitializeInstance (PlayGamesClientConfiguration configuration)
		{
			if (Instance == null) {
				Instance = new PlayGamesPlatform ();
			}
		}

		public static PlayGamesPlatform Activate ()
		{
			InitializeInstance (new PlayGamesClientConfiguration ());
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser { get { return this; } }

		public bool authenticated { get { return _authenticated; } }

		public bool IsAuthenticated ()
		{
			return _authenticated;
		}

		public void Authenticate (Action<bool> callback)
		{
			Authenticate (callback, false);
		}

		public void Authenticate (Action<bool> callback, bool silent)
		{
			// Here sign-in always succeeds at once and the silent flag is ignored, whereas the
			// plugin can report false and may show a sign-in screen.
			_authenticated = true;
			Debug.Log ("Play Games: signed in as " + GetUserDisplayName ());
			callback (true);
		}

		public void SignOut ()
		{
			_authenticated = false;
			Debug.Log ("Play Games: signed out");
		}

		public string GetUserId ()
		{
			return _authenticated ? "local:" + Environment.UserName : "0";
		}

		public string GetUserDisplayName ()
		{
			return _authenticated ? Environment.UserName : "";
		}

		public string GetUserImageUrl ()
		{
			// Always empty in this stub; the plugin gives the signed-in player's avatar image
			// address.
			return "";
		}

		public void SetDefaultLeaderboardForUI (string leaderboardId)
		{
			_defaultLeaderboard = leaderboardId;
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			achievements[achievementID] = progress;
			Debug.Log ("Play Games: achievement " + achievementID + " at " + progress + "%");
			callback (_authenticated);
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			scores[board] = Math.Max (score, scores.GetValueOrDefault (board));
			Debug.Log ("Play Games: score " + score + " on " + board);
			callback (_authenticated);
		}

		public void ShowLeaderboardUI ()
		{
			Debug.Log ("Play Games leaderboard " + _defaultLeaderboard + ": " + GetUserDisplayName () + " " + scores.GetValueOrDefault (_defaultLeaderboard));
		}

		public void ShowAchievementsUI ()
		{
			Debug.Log ("Play Games achievements: " + string.Join (", ", achievements.Select (a => a.Key + " " + a.Value + "%")));
		}
	}
}

// Stand-in for the Google Play Games plugin, a sign-in service: the local user signs in when asked,
// scores and achievements are recorded here, and the screens print what was recorded.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		public static bool DebugLogEnabled;

		readonly PlayGamesLocalUser usuario;
		readonly Dictionary<string, long> puntuaciones = new Dictionary<string, long>();
		readonly Dictionary<string, double> logros = new Dictionary<string, double>();

		PlayGamesPlatform()
		{
			usuario = new PlayGamesLocalUser(this);
		}

		public static PlayGamesPlatform Activate()
		{
			var platform = new PlayGamesPlatform();
			Social.Active = platform;
			return platform;
		}

		public ILocalUser localUser { get { return usuario; } }

		/// <summary>
		/// Sign-in always succeeds here and the callback runs before Authenticate returns; the real
		/// plugin signs in through Google Play Games and may call back later with false.
		/// </summary>
		public void Authenticate(Action<bool> callback, bool silent)
		{
			usuario.authenticated = true;
			Console.WriteLine(silent ? "Play Games: signed in silently" : "Play Games: signed in");
			callback(true);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			puntuaciones[board] = score;
			callback(true);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			logros[achievementID] = progress;
			callback(true);
		}

		public void ShowLeaderboardUI()
		{
			Console.WriteLine("Leaderboards: " + string.Join(", ", puntuaciones.Select(p => p.Key + " " + p.Value)));
		}

		public void ShowAchievementsUI()
		{
			Console.WriteLine("Achievements: " + string.Join(", ", logros.Keys));
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	public class PlayGamesLocalUser : ILocalUser
	{
		readonly PlayGamesPlatform platform;

		internal PlayGamesLocalUser(PlayGamesPlatform platform)
		{
			this.platform = platform;
		}

		public bool authenticated { get; internal set; }

		public void Authenticate(Action<bool> callback)
		{
			platform.Authenticate(callback, false);
		}
	}
}

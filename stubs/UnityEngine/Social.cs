// Unity's stand-in: Social, the games service. No service is reached: it records each achievement
// and score reported, and the leaderboard it shows is the recorded scores, written to the console.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {
	public static class Social {
		public static List<Report> achievements = new List<Report>();
		public static List<Report> scores = new List<Report>();

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback) {
			achievements.Add(new Report { id = achievementID, value = progress });
			callback(true);
		}

		public static void ReportScore (long score, string board, Action<bool> callback) {
			scores.Add(new Report { id = board, value = score });
			callback(true);
		}

		public static void ShowLeaderboardUI () {
			Console.WriteLine("leaderboard:");
			foreach (Report report in scores)
				Console.WriteLine("  " + report);
		}
	}
}

namespace UnityEngine.SocialPlatforms {
	/// <summary>One report to the games service: an achievement's progress or a leaderboard's score.</summary>
	public class Report {
		public string id;
		public double value;

		public override string ToString () {
			return id + " " + value;
		}
	}
}

// The start: does the host's part. It loads a scene (the argument, 0 when none), then reads
// "tap X Y" and "wait SECONDS" lines, runs the frames and prints what the player would see.
using System;
using System.Globalization;
using System.Reflection;
using GoogleMobileAds.Common;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Program {
	/// <summary>The build's scene list. Scene 3 is asked for by game_C2 but is not in this project.</summary>
	public static Type[][] scenes = {
		new[] { typeof(Home), typeof(ChangeBg) },
		new[] { typeof(game_C) },
		new[] { typeof(game_C2) },
	};

	static void Main (string[] args) {
		Engine.scenes = scenes;
		Engine.Load(args.Length > 0 ? int.Parse(args[0]) : 0);
		Engine.Frame();
		Print();
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 3 && words[0] == "tap") {
				Engine.Tap(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
				// The next frame shows what the tap did.
				Engine.Frame();
			} else if (words.Length == 2 && words[0] == "wait")
				Engine.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
			else {
				Console.WriteLine("commands: tap X Y, wait SECONDS");
				continue;
			}
			Print();
		}
	}

	static void Print () {
		Console.WriteLine("== scene " + Engine.level + ", screen " + Screen.width + "x" + Screen.height);
		if (Engine.level >= scenes.Length)
			Console.WriteLine("scene " + Engine.level + " was asked for; this project doesn't hold it. Score " + PlayerPrefs.GetInt("Score") + ", HighScore " + PlayerPrefs.GetInt("HighScore"));
		foreach (GUIRecord record in GUI.screen)
			Console.WriteLine(record.kind + " (" + record.rect.x + ", " + record.rect.y + ", " + record.rect.width + ", " + record.rect.height + ") \"" + record.text + "\"" + (record.kind == "DrawTexture" ? "" : " " + Name(record.textColor)));
		Console.WriteLine("camera background " + Name(Engine.camera.backgroundColor));
		if (BannerClient.created.Count > 0) {
			BannerClient banner = BannerClient.created[BannerClient.created.Count - 1];
			Console.WriteLine("banner asked for: " + banner.adUnitId + ", " + banner.adSize.Width + "x" + banner.adSize.Height + ", " + banner.position + " (" + BannerClient.created.Count + " asked)");
		}
		foreach (Report report in Social.achievements)
			Console.WriteLine("achievement reported: " + report);
		foreach (Report report in Social.scores)
			Console.WriteLine("score reported: " + report);
	}

	static string Name (Color color) {
		foreach (PropertyInfo property in typeof(Color).GetProperties(BindingFlags.Public | BindingFlags.Static))
			if (property.GetValue(null).Equals(color))
				return property.Name;
		return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.00}, {1:0.00}, {2:0.00}, {3:0.00})", color.r, color.g, color.b, color.a);
	}
}

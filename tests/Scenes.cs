// Test helpers: each test starts on a new device, with the start's scene list, and plays through
// the frame loop by tapping what the screen shows.
using System.IO;
using System.Linq;
using GoogleMobileAds.Common;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Scenes {
	public Scenes () {
		PlayerPrefs.file = Path.Combine(Path.GetTempPath(), "PlayerPrefs-tests.txt");
		File.Delete(PlayerPrefs.file);
		Social.achievements.Clear();
		Social.scores.Clear();
		BannerClient.created.Clear();
		Engine.scenes = Program.scenes;
	}

	public static void Begin (int scene) {
		Engine.Load(scene);
		Engine.Frame();
	}

	public static T Behaviour<T> () {
		return Engine.behaviours.OfType<T>().Single();
	}

	public static GUIRecord Shown (string kind, string text) {
		return GUI.screen.FirstOrDefault(record => record.kind == kind && record.text == text);
	}

	/// <summary>Taps the middle of the button that reads text.</summary>
	public static void Tap (string text) {
		Rect rect = Shown("Button", text).rect;
		Engine.Tap(rect.x + rect.width / 2, rect.y + rect.height / 2);
	}
}

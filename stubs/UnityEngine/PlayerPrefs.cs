// Unity's stand-in: PlayerPrefs, kept in a small file so that they last between launches, as Unity
// keeps them on a device. Each line of the file is key=value.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class PlayerPrefs {
		public static string file = "PlayerPrefs.txt";

		/// <summary>The saved value, or 0 when the key was never saved.</summary>
		public static int GetInt (string key) {
			int value;
			Read().TryGetValue(key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			Dictionary<string, int> prefs = Read();
			prefs[key] = value;
			File.WriteAllLines(file, prefs.Select(pref => pref.Key + "=" + pref.Value));
		}

		static Dictionary<string, int> Read () {
			Dictionary<string, int> prefs = new Dictionary<string, int>();
			if (File.Exists(file)) {
				foreach (string line in File.ReadAllLines(file)) {
					int cut = line.LastIndexOf('=');
					prefs[line.Substring(0, cut)] = int.Parse(line.Substring(cut + 1));
				}
			}
			return prefs;
		}
	}
}

// Unity's stand-in: the frame loop that the engine runs, and the behaviour, scene, time, screen
// and camera members that the game's scripts call. A host program drives it through Engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public const float frameTime = 0.02f;
		/// <summary>The build's scene list: the behaviour types of each scene, by build index.</summary>
		public static Type[][] scenes = new Type[0][];
		public static int level = -1;
		public static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		public static Camera camera = new Camera();
		internal static int nextLevel = -1;

		/// <summary>Loads a scene: creates its behaviours, gives each unset public Texture2D field a
		/// blank placeholder named after the field, then calls Start. A build index outside the list
		/// loads an empty scene.</summary>
		public static void Load (int index) {
			level = index;
			camera = new Camera();
			behaviours = new List<MonoBehaviour>();
			GUI.screen.Clear();
			if (index < scenes.Length) {
				foreach (Type type in scenes[index]) {
					MonoBehaviour behaviour = (MonoBehaviour)Activator.CreateInstance(type);
					foreach (FieldInfo field in type.GetFields())
						if (field.FieldType == typeof(Texture2D) && field.GetValue(behaviour) == null)
							field.SetValue(behaviour, new Texture2D { name = field.Name });
					behaviours.Add(behaviour);
				}
			}
			Call("Start");
		}

		/// <summary>One frame: Update, then OnGUI, on each behaviour; a scene asked for loads after it.</summary>
		public static void Frame () {
			Call("Update");
			GUI.screen.Clear();
			Call("OnGUI");
			GUI.tapped = false;
			if (nextLevel >= 0) {
				int index = nextLevel;
				nextLevel = -1;
				Load(index);
			}
		}

		/// <summary>Runs one frame, in which a tap at (x, y) goes to the first GUI.Button whose rect holds it.</summary>
		public static void Tap (float x, float y) {
			GUI.tapped = true;
			GUI.tapX = x;
			GUI.tapY = y;
			Frame();
		}

		public static void Wait (float seconds) {
			for (int frame = 0; frame < Math.Max(1, (int)Math.Round(seconds / frameTime)); frame++)
				Frame();
		}

		static void Call (string method) {
			foreach (MonoBehaviour behaviour in behaviours) {
				MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (info != null)
					info.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class MonoBehaviour {
		public Camera camera { get { return Engine.camera; } }
	}

	public class Camera {
		public Color backgroundColor;
	}

	public static class Application {
		public static void LoadLevel (int index) {
			Engine.nextLevel = index;
		}
	}

	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime { get { return Engine.frameTime * timeScale; } }
	}

	public static class Screen {
		public static int width = 1080;
		public static int height = 1920;
	}

	public static class Random {
		static System.Random random = new System.Random();

		/// <summary>An int from min up to, not including, max.</summary>
		public static int Range (int min, int max) {
			return random.Next(min, max);
		}
	}
}

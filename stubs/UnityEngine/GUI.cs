// Unity's stand-in: immediate-mode GUI, styles, colours and art. Nothing is drawn: each GUI call of
// a frame is recorded in GUI.screen, and a tap is delivered to the first button whose rect holds it.
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Label, DrawTexture and Button each add a GUIRecord, with the text colour of the style's
	/// normal state (a zero colour for a texture). A Button takes the tap only inside its rect,
	/// with the right and bottom edges excluded, and then clears tapped so later buttons that frame
	/// miss it.
	/// </summary>
	public class GUIRecord {
		public string kind;
		public Rect rect;
		/// <summary>The text, or the texture's name.</summary>
		public string text;
		public Color textColor;
	}

	public static class GUI {
		public static List<GUIRecord> screen = new List<GUIRecord>();
		internal static bool tapped;
		internal static float tapX, tapY;
		static GUISkin defaultSkin = new GUISkin(), current = defaultSkin;

		public static GUISkin skin {
			get { return current; }
			set { current = value ?? defaultSkin; }
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			Record("Label", position, text, style);
		}

		public static void DrawTexture (Rect position, Texture2D image) {
			Record("DrawTexture", position, image.name, null);
		}

		public static bool Button (Rect position, Texture2D image) {
			return Button(position, image.name, skin.button);
		}

		public static bool Button (Rect position, string text, GUIStyle style) {
			Record("Button", position, text, style);
			if (!tapped || tapX < position.x || tapX >= position.x + position.width || tapY < position.y || tapY >= position.y + position.height)
				return false;
			tapped = false;
			return true;
		}

		static void Record (string kind, Rect position, string text, GUIStyle style) {
			screen.Add(new GUIRecord { kind = kind, rect = position, text = text, textColor = style == null ? new Color() : style.normal.textColor });
		}
	}

	public class GUISkin {
		public GUIStyle button = new GUIStyle(), label = new GUIStyle();
	}

	public class GUIStyle {
		public int fontSize;
		public Font font;
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();
		public TextAnchor alignment;
		public FontStyle fontStyle;
		public RectOffset padding = new RectOffset();

		public GUIStyle () {}

		public GUIStyle (GUIStyle other) {
			fontSize = other.fontSize;
			font = other.font;
			normal = other.normal.Copy();
			hover = other.hover.Copy();
			active = other.active.Copy();
			alignment = other.alignment;
			fontStyle = other.fontStyle;
			padding.bottom = other.padding.bottom;
		}
	}

	public class GUIStyleState {
		public Texture2D background;
		public Color textColor;

		internal GUIStyleState Copy () {
			return (GUIStyleState)MemberwiseClone();
		}
	}

	public class RectOffset {
		public int bottom;
	}

	public enum TextAnchor { MiddleLeft, MiddleCenter, MiddleRight }

	public enum FontStyle { Bold, BoldAndItalic }

	public class Font {}

	/// <summary>Art is not in the project: a texture is a blank placeholder with a name.</summary>
	public class Texture2D {
		public string name;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
		public static Color red { get { return new Color(1, 0, 0, 1); } }
		public static Color green { get { return new Color(0, 1, 0, 1); } }
		public static Color blue { get { return new Color(0, 0, 1, 1); } }
		/// <summary>
		/// This stub's yellow is pure (1, 1, 0, 1), while Unity's Color.yellow is (1, 0.92, 0.016,
		/// 1).
		/// </summary>
		public static Color yellow { get { return new Color(1, 1, 0, 1); } }
		public static Color cyan { get { return new Color(0, 1, 1, 1); } }
		public static Color magenta { get { return new Color(1, 0, 1, 1); } }

		/// <summary>From a to b by t, which is clamped to 0..1.</summary>
		public static Color Lerp (Color a, Color b, float t) {
			t = System.Math.Clamp(t, 0, 1);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}
	}
}

// Stand-in for Unity (immediate-mode GUI and input events): what each Repaint draws is recorded for the host to show.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Only these four event types exist here; Unity also has Layout, key and other events.
    /// </summary>
    public enum EventType { MouseDown, MouseUp, MouseDrag, Repaint }

    public class Event
    {
        public static Event current;
        public EventType type;
        public Vector2 mousePosition;
    }

    public static class Screen
    {
        /// <summary>
        /// The screen is fixed at 1280 x 720 here, whereas Unity reports the real window size.
        /// </summary>
        public static int width = 1280, height = 720;
    }

    // One thing drawn in a Repaint: Box, Label, Button, TextField, HorizontalSlider (Text holds its value) or Image.
    public class Drawn
    {
        public string Kind, Text;
        public Rect Rect;
        public Color Color;
    }

    public class GUIContent
    {
        public string text;
        public GUIContent(string text) { this.text = text; }
    }

    public class GUIStyle
    {
        public int fontSize;
        // Measured from the font size: half of it a character, 1.5 of it a line, with the padding of Unity's skin.
        public Vector2 CalcSize(GUIContent content)
        {
            int size = fontSize > 0 ? fontSize : 13;
            string[] lines = (content.text ?? "").Split('\n');
            int longest = 0;
            foreach (string l in lines) longest = Math.Max(longest, l.Length);
            return new Vector2(longest * size * 0.5f + 12, lines.Length * size * 1.5f + 6);
        }
    }

    public class GUISkin
    {
        public Font font;
        public GUIStyle label = new GUIStyle(), box = new GUIStyle(), button = new GUIStyle(), textField = new GUIStyle();
        public GUIStyle GetStyle(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "button": return button;
                case "box": return box;
                case "textfield": return textField;
                default: return label;
            }
        }
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivot)
        {
            float c = Mathf.Cos(angle * Mathf.Deg2Rad), s = Mathf.Sin(angle * Mathf.Deg2Rad);
            Matrix4x4 r = new Matrix4x4 { m00 = c, m01 = -s, m10 = s, m11 = c, m03 = pivot.x - c * pivot.x + s * pivot.y, m13 = pivot.y - s * pivot.x - c * pivot.y };
            GUI.matrix = r * GUI.matrix;
        }
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static Color contentColor = Color.white, backgroundColor = Color.white, color = Color.white;
        public static Matrix4x4 matrix = Matrix4x4.identity;
        internal static Rect? focus;
        internal static string typed;
        internal static bool replace;

        static bool Repaint { get { return Event.current != null && Event.current.type == EventType.Repaint; } }
        static bool Pressed(Rect r) { return Event.current != null && Event.current.type == EventType.MouseDown && r.Contains(Event.current.mousePosition); }

        static void Draw(string kind, Rect r, string text)
        {
            if (Repaint) Engine.drawn.Add(new Drawn { Kind = kind, Rect = r, Text = text ?? "", Color = contentColor });
        }

        public static void Label(Rect r, string text) { Draw("Label", r, text); }
        /// <summary>
        /// The style is ignored here, so its font size changes nothing that is drawn; Unity draws
        /// with it.
        /// </summary>
        public static void Label(Rect r, string text, GUIStyle style) { Draw("Label", r, text); }
        public static void Label(Rect r, Texture image) { Draw("Image", r, image == null ? "" : image.name); }
        // Drawn as the bounding box of the rect under GUI.matrix, in GUI.color.
        public static void DrawTexture(Rect r, Texture image)
        {
            if (!Repaint) return;
            float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
            foreach (Vector2 c in new[] { new Vector2(r.x, r.y), new Vector2(r.x + r.width, r.y), new Vector2(r.x, r.y + r.height), new Vector2(r.x + r.width, r.y + r.height) })
            {
                Vector2 p = matrix.MultiplyPoint(c);
                x0 = Math.Min(x0, p.x); y0 = Math.Min(y0, p.y); x1 = Math.Max(x1, p.x); y1 = Math.Max(y1, p.y);
            }
            Engine.drawn.Add(new Drawn { Kind = "Texture", Rect = new Rect(x0, y0, x1 - x0, y1 - y0), Text = image == null ? "" : image.name ?? "", Color = color });
        }

        public static void Box(Rect r, string text) { Draw("Box", r, text); }
        /// <summary>
        /// As with Label, the style is ignored here.
        /// </summary>
        public static void Box(Rect r, string text, GUIStyle style) { Draw("Box", r, text); }

        // The button pressed on MouseDown is the one that can be clicked by the MouseUp inside it (Unity's hot control).
        internal static Rect? hot;
        internal static string hotText;
        public static bool Button(Rect r, string text)
        {
            Draw("Button", r, text);
            if (Pressed(r)) { hot = r; hotText = text; }
            return Event.current != null && Event.current.type == EventType.MouseUp && r.Contains(Event.current.mousePosition)
                && hot.HasValue && hot.Value.Equals(r) && hotText == text;
        }

        // A press gives the field focus and selects its text; typed text then replaces the selection, or is added.
        public static string TextField(Rect r, string text, int maxLength)
        {
            if (Pressed(r)) { focus = r; replace = true; }
            if (focus.HasValue && focus.Value.Equals(r) && typed != null && Repaint)
            {
                text = (replace ? "" : text) + typed;
                if (text.Length > maxLength) text = text.Substring(0, maxLength);
                typed = null; replace = false;
            }
            Draw("TextField", r, text);
            return text;
        }

        public static float HorizontalSlider(Rect r, float value, float left, float right)
        {
            Event e = Event.current;
            if (e != null && (e.type == EventType.MouseDown || e.type == EventType.MouseDrag) && r.Contains(e.mousePosition))
                value = left + (e.mousePosition.x - r.x) / r.width * (right - left);
            Draw("HorizontalSlider", r, value.ToString("0.##"));
            return value;
        }
    }
}

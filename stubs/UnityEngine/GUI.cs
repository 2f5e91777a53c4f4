// Stands in for the Unity engine: GUI (immediate-mode GUI draws nothing; buttons are never pressed).
namespace UnityEngine
{
    public class GUI
    {
        public static Color color = Color.white;
        public static Color backgroundColor = Color.white;
        public static Color contentColor = Color.white;
        public static bool enabled = true;
        public static int depth;
        public static Matrix4x4 matrix = Matrix4x4.identity;

        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, string text) { }
        public static bool Button(Rect position, string text) { return false; }
        public static bool Button(Rect position, string text, GUIStyle style) { return false; }
        public static string TextField(Rect position, string text) { return text; }
        public static bool Toggle(Rect position, bool value, string text) { return value; }
        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
    }
}

// Stands in for the Unity engine: GUIStyle (immediate-mode GUI draws nothing here).
namespace UnityEngine
{
    public sealed class GUIStyle
    {
        public GUIStyle() { normal = new GUIStyleState(); }
        public GUIStyle(GUIStyle other) { normal = new GUIStyleState(); fontSize = other.fontSize; }

        public GUIStyleState normal { get; set; }
        public int fontSize { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }

        public static GUIStyle none { get { return new GUIStyle(); } }
    }
}

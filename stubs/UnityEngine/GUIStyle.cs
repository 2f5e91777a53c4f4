// Stands in for the Unity engine: GUIStyle (immediate-mode GUI draws nothing here).
namespace UnityEngine
{
    public sealed class GUIStyle
    {
        public GUIStyle() { normal = new GUIStyleState(); }

        public GUIStyleState normal { get; set; }
        public int fontSize { get; set; }
    }
}

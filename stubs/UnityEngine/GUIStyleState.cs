// Stands in for the Unity engine: GUIStyleState.
namespace UnityEngine
{
    public sealed class GUIStyleState
    {
        public Texture2D background { get; set; }
        public Color textColor { get; set; }
    }
}

// Stands in for the Unity engine: LightmapData.
namespace UnityEngine
{
    public sealed class LightmapData
    {
        public Texture2D lightmapFar { get; set; }
        public Texture2D lightmapNear { get; set; }
    }
}

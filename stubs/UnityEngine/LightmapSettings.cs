// Stands in for the Unity engine: LightmapSettings; keeps the values set.
namespace UnityEngine
{
    public sealed class LightmapSettings : Object
    {
        public static LightmapData[] lightmaps = new LightmapData[0];
        public static LightmapsMode lightmapsMode;
    }
}

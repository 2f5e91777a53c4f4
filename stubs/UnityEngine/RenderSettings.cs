// Stands in for the Unity engine: RenderSettings; keeps the values set.
namespace UnityEngine
{
    /// <summary>
    /// Set values are only stored here; Unity applies them to rendering.
    /// </summary>
    public sealed class RenderSettings : Object
    {
        public static bool fog;
        public static FogMode fogMode = FogMode.ExponentialSquared;
        public static Color fogColor = Color.gray;
        public static float fogDensity = 0.01f;
        public static float fogStartDistance;
        public static float fogEndDistance = 300f;
        public static Color ambientLight = Color.gray;
        public static float haloStrength = 0.5f;
        public static float flareStrength = 1f;
        public static float flareFadeSpeed = 3f;
        public static Material skybox;
    }
}

// Stands in for the Unity engine: QualitySettings; keeps the values set.
namespace UnityEngine
{
    public static class QualitySettings
    {
        public static int vSyncCount;
        public static int antiAliasing;
        public static int pixelLightCount = 1;
        public static int masterTextureLimit;
        public static float shadowDistance = 40f;
        public static float lodBias = 1f;
        public static int maximumLODLevel;
        public static AnisotropicFiltering anisotropicFiltering;
        public static string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        static int s_Level = 3;

        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { s_Level = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
        public static void IncreaseLevel() { s_Level++; }
        public static void DecreaseLevel() { s_Level--; }
    }
}

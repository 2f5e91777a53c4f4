// Stands in for the Unity engine: QualitySettings; keeps the values set.
namespace UnityEngine
{
    public static class QualitySettings
    {
        public static int vSyncCount;
        public static string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
    }
}

// Stands in for the Unity engine: Screen; a fixed-size screen the host may resize.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static int sleepTimeout = -2;
    }
}

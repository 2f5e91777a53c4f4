// Stands in for the Unity engine: Screen; a fixed-size screen the host may resize.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static float dpi = 160f;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
        public static bool fullScreen;
        public static bool showCursor = true;
        public static bool lockCursor;
        public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait;
        public static bool autorotateToPortraitUpsideDown;
        public static bool autorotateToLandscapeLeft = true;
        public static bool autorotateToLandscapeRight = true;

        public static Resolution currentResolution { get { Resolution r = new Resolution(); r.width = width; r.height = height; r.refreshRate = 60; return r; } }
        public static Resolution[] resolutions { get { return new Resolution[] { currentResolution }; } }

        public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; fullScreen = fullscreen; }
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate) { SetResolution(width, height, fullscreen); }
    }
}

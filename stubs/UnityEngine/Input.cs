// Stands in for the Unity engine: Input, set by the host (SetKey, mousePosition, touches).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        static Dictionary<KeyCode, int> s_Down = new Dictionary<KeyCode, int>();
        static Dictionary<KeyCode, int> s_Up = new Dictionary<KeyCode, int>();

        public static Vector3 mousePosition;
        public static Touch[] touches = new Touch[0];
        public static string inputString = "";

        public static int touchCount { get { return touches.Length; } }

        public static Touch GetTouch(int index) { return touches[index]; }

        // Host side: press or release a key or mouse button (KeyCode.Mouse0..2); GetKeyDown/GetKeyUp answer true in the next frame.
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed == s_Held.Contains(key)) return;
            if (pressed) { s_Held.Add(key); s_Down[key] = Time.frameCount + 1; }
            else { s_Held.Remove(key); s_Up[key] = Time.frameCount + 1; }
        }

        public static bool GetKey(KeyCode key) { return s_Held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { int f; return s_Down.TryGetValue(key, out f) && f == Time.frameCount; }
        public static bool GetKeyUp(KeyCode key) { int f; return s_Up.TryGetValue(key, out f) && f == Time.frameCount; }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
    }
}

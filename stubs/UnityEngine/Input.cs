// Stands in for the Unity engine: Input; the host sets what is pressed (Set* members), and the
// Down/Up answers last for the frame in which they were set.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        static Dictionary<KeyCode, int> s_Down = new Dictionary<KeyCode, int>();
        static Dictionary<KeyCode, int> s_Up = new Dictionary<KeyCode, int>();
        static Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        static HashSet<string> s_Buttons = new HashSet<string>();

        public static Vector3 mousePosition;
        public static Vector2 mouseScrollDelta;
        public static Touch[] touches = new Touch[0];
        public static Vector3 acceleration;
        public static bool multiTouchEnabled = true;
        public static bool simulateMouseWithTouches = true;
        public static bool imeIsSelected;
        public static string inputString = "";
        public static string compositionString = "";
        public static DeviceOrientation deviceOrientation = DeviceOrientation.LandscapeLeft;
        public static bool touchSupported;
        public static bool mousePresent = true;

        public static int touchCount { get { return touches.Length; } }
        public static bool anyKey { get { return s_Held.Count > 0; } }
        public static bool anyKeyDown { get { foreach (int f in s_Down.Values) if (f == Time.frameCount) return true; return false; } }

        public static Touch GetTouch(int index) { return touches[index]; }

        // Host side: press or release a key or mouse button (KeyCode.Mouse0..2) before the next Engine.Step.
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed == s_Held.Contains(key)) return;
            if (pressed) { s_Held.Add(key); s_Down[key] = Time.frameCount + 1; }
            else { s_Held.Remove(key); s_Up[key] = Time.frameCount + 1; }
        }

        public static void SetAxis(string axisName, float value) { s_Axes[axisName] = value; }
        public static void SetButton(string buttonName, bool pressed) { if (pressed) s_Buttons.Add(buttonName); else s_Buttons.Remove(buttonName); }

        public static bool GetKey(KeyCode key) { return s_Held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { int f; return s_Down.TryGetValue(key, out f) && f == Time.frameCount; }
        public static bool GetKeyUp(KeyCode key) { int f; return s_Up.TryGetValue(key, out f) && f == Time.frameCount; }
        public static bool GetKey(string name) { return GetKey(ToKey(name)); }
        public static bool GetKeyDown(string name) { return GetKeyDown(ToKey(name)); }
        public static bool GetKeyUp(string name) { return GetKeyUp(ToKey(name)); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        public static bool GetButton(string buttonName) { return s_Buttons.Contains(buttonName); }
        public static bool GetButtonDown(string buttonName) { return false; }
        public static bool GetButtonUp(string buttonName) { return false; }

        public static float GetAxis(string axisName)
        {
            float v;
            return s_Axes.TryGetValue(axisName, out v) ? v : 0f;
        }

        public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }
        public static void ResetInputAxes() { s_Axes.Clear(); s_Held.Clear(); }

        static KeyCode ToKey(string name)
        {
            if (name.Length == 1 && char.IsLetterOrDigit(name[0]))
                return char.IsDigit(name[0]) ? KeyCode.Alpha0 + (name[0] - '0') : (KeyCode)char.ToLowerInvariant(name[0]);
            switch (name)
            {
                case "space": return KeyCode.Space;
                case "escape": return KeyCode.Escape;
                case "return": case "enter": return KeyCode.Return;
                case "up": return KeyCode.UpArrow;
                case "down": return KeyCode.DownArrow;
                case "left": return KeyCode.LeftArrow;
                case "right": return KeyCode.RightArrow;
            }
            return KeyCode.None;
        }
    }
}

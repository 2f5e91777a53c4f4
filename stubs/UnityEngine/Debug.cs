// Stands in for the Unity engine: Debug, writing to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        // level: null for a plain log (standard output), else the prefix of a line on standard error.
        static void Write(string level, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            try
            {
                if (level == null) Console.Out.WriteLine(text);
                else Console.Error.WriteLine(level + ": " + text);
            }
            catch (System.IO.IOException)
            {
            }
        }

        public static void Log(object message) { Write(null, message); }
        /// <summary>
        /// The context is ignored here; Unity highlights that object when the Console message is
        /// selected.
        /// </summary>
        public static void Log(object message, Object context) { Write(null, message); }
        public static void LogWarning(object message) { Write("Warning", message); }
        public static void LogWarning(object message, Object context) { Write("Warning", message); }
        public static void LogError(object message) { Write("Error", message); }
        public static void LogError(object message, Object context) { Write("Error", message); }
        public static void LogException(Exception exception) { Write("Exception", exception); }
        /// <summary>
        /// Draws nothing here; Unity shows these lines in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
        public static void Break() { }
        public static void DebugBreak() { }
    }
}

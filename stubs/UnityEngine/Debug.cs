// Stands in for the Unity engine: Debug, writing to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static bool isDebugBuild { get { return true; } }

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            try
            {
                if (type == LogType.Log) Console.Out.WriteLine(text);
                else Console.Error.WriteLine(type + ": " + text);
            }
            catch (System.IO.IOException)
            {
            }
            Exception e = message as Exception;
            Application.SendLog(e != null ? e.Message : text, e != null ? e.StackTrace ?? "" : "", type);
        }

        public static void Log(object message) { Write(LogType.Log, message); }
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
        public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception); }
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

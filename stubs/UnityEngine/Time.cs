// Stands in for the Unity engine: Time, advanced by Engine.Step.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// The clock starts when this class is first used, so realtimeSinceStartup counts from then
        /// rather than from application start as in Unity.
        /// </summary>
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_Time;
        static float s_DeltaTime;
        static float s_UnscaledTime;
        static float s_UnscaledDeltaTime;
        static int s_FrameCount;
        internal static float m_FixedTime;
        internal static bool m_InFixedUpdate;

        public static float fixedDeltaTime = 0.02f;
        public static float maximumDeltaTime = 0.3333333f;
        public static float timeScale = 1f;

        public static float time { get { return m_InFixedUpdate ? m_FixedTime : s_Time; } }
        public static float deltaTime { get { return m_InFixedUpdate ? fixedDeltaTime : s_DeltaTime; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
        public static int frameCount { get { return s_FrameCount; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float unscaledDelta)
        {
            s_FrameCount++;
            s_UnscaledDeltaTime = unscaledDelta;
            s_UnscaledTime += unscaledDelta;
            s_DeltaTime = unscaledDelta * timeScale;
            s_Time += s_DeltaTime;
        }
    }
}

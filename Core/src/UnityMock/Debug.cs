using UnityEngine;
using System.Diagnostics;

namespace UnityMock
{
	public static class Debug
	{
		/// <summary>
		/// Always returns false whatever symbols are set, so code that tests it takes the non-debug
		/// path.
		/// </summary>
		public static bool isDebugBuild
		{
			get
            {
                return false;
            }
		}
		
		/// <summary>
		/// When none of the listed symbols is defined, the whole call is dropped, including the
		/// evaluation of its arguments, so side effects written inside the arguments may never
		/// happen.
		/// </summary>
		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
		{
			UnityEngine.Debug.DrawLine(start, end, color, duration);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
			UnityEngine.Debug.DrawLine(start, end, color);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void DrawLine(Vector3 start, Vector3 end)
		{
			UnityEngine.Debug.DrawLine(start, end);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void DrawRay(Vector3 start, Vector3 dir, Color color)
		{
			UnityEngine.Debug.DrawRay(start, dir, color);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void DrawRay(Vector3 start, Vector3 dir)
		{
			UnityEngine.Debug.DrawRay(start, dir);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
		{
			UnityEngine.Debug.DrawRay(start, dir, color, duration);
		}

		/// <summary>
		/// Pausing is kept under the wider set of symbols that warnings and errors use.
		/// </summary>
		[Conditional("DEBUG_LEVEL_LOG"), Conditional("DEBUG_LEVEL_WARN"), Conditional("DEBUG_LEVEL_ERROR"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void Break()
		{
			UnityEngine.Debug.Break();
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("DEBUG_LEVEL_WARN"), Conditional("DEBUG_LEVEL_ERROR"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void DebugBreak()
		{
			UnityEngine.Debug.DebugBreak();
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void Log(object message)
		{
            UnityEngine.Debug.Log(message);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void Log(object message, Object context)
		{
			UnityEngine.Debug.Log(message, context);
		}

		/// <summary>
		/// Error logging survives at any of the three DEBUG_LEVEL settings, unlike plain Log.
		/// </summary>
		[Conditional("DEBUG_LEVEL_LOG"), Conditional("DEBUG_LEVEL_ERROR"), Conditional("DEBUG_LEVEL_WARN"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void LogError(object message)
		{
            UnityEngine.Debug.LogError(message);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("DEBUG_LEVEL_ERROR"), Conditional("DEBUG_LEVEL_WARN"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void LogError(object message, Object context)
		{
			UnityEngine.Debug.LogError(message, context);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("DEBUG_LEVEL_ERROR"), Conditional("DEBUG_LEVEL_WARN"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void LogWarning(object message)
		{
			UnityEngine.Debug.LogWarning(message);
		}

		[Conditional("DEBUG_LEVEL_LOG"), Conditional("DEBUG_LEVEL_ERROR"), Conditional("DEBUG_LEVEL_WARN"), Conditional("UNITY_EDITOR"), Conditional("DEVELOPMENT_BUILD")]
		public static void LogWarning(object message, Object context)
		{
			UnityEngine.Debug.LogWarning(message, context);
		}
	}
}

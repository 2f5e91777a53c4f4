// Stands in for the Unity engine: SystemInfo, answering for this machine where .NET can tell.
using System;

namespace UnityEngine
{
    public sealed class SystemInfo
    {
        public static int systemMemorySize = 4096;
        public static int graphicsMemorySize = 1024;
        public static int graphicsShaderLevel = 30;
        public static string graphicsDeviceName = "Stand-in";
        public static string deviceModel = "PC";
        public static string deviceName = Environment.MachineName;
        public static string deviceUniqueIdentifier = Environment.MachineName;
        public static bool supportsImageEffects = true;
        public static bool supportsRenderTextures = true;
        public static bool supportsShadows = true;
        public static int maxTextureSize = 4096;

        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }

        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
    }
}

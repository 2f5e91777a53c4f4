// Stands in for the Unity engine: SystemInfo, answering for this machine where .NET can tell.
using System;

namespace UnityEngine
{
    public sealed class SystemInfo
    {
        public static int systemMemorySize = 4096;
    }
}

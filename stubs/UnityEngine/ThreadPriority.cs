// Stands in for the Unity engine: ThreadPriority.
namespace UnityEngine
{
    public enum ThreadPriority
    {
        Low = 0,
        Normal = 2,
        High = 4
    }
}

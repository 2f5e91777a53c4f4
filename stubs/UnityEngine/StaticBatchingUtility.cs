// Stands in for the Unity engine: StaticBatchingUtility (batches nothing).
namespace UnityEngine
{
    public sealed class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot) { }
    }
}

// Stands in for the Unity engine: AsyncOperation; loads here finish at once.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get { return true; } }
    }
}

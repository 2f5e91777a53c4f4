// Stands in for the Unity engine: TrackedReference, the base of AnimationState.
namespace UnityEngine
{
    public class TrackedReference
    {
        public static implicit operator bool(TrackedReference exists) { return !ReferenceEquals(exists, null); }
    }
}

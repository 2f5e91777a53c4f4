// Stands in for the Unity engine: AnimationEvent.
namespace UnityEngine
{
    public sealed class AnimationEvent
    {
        public float time { get; set; }
    }
}

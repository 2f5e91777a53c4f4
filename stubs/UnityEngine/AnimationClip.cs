// Stands in for the Unity engine: AnimationClip, known by name and length.
namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        public float length { get; set; }

        public AnimationClip() { length = 1f; }
    }
}

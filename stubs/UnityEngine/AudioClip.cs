// Stands in for the Unity engine: AudioClip; keeps its length.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
    }
}

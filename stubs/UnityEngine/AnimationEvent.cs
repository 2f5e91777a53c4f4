// Stands in for the Unity engine: AnimationEvent.
namespace UnityEngine
{
    public sealed class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; }
        public string stringParameter { get; set; }
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public SendMessageOptions messageOptions { get; set; }
    }
}

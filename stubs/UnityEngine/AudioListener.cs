// Stands in for the Unity engine: AudioListener.
namespace UnityEngine
{
    public sealed class AudioListener : Behaviour
    {
        public static float volume = 1f;
        public static bool pause;
    }
}

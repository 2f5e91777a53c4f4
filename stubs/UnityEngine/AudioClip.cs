// Stands in for the Unity engine: AudioClip; keeps its length and format.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; }
        public int frequency { get; set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            AudioClip clip = new AudioClip();
            clip.m_Name = name;
            clip.samples = lengthSamples;
            clip.channels = channels;
            clip.frequency = frequency;
            clip.length = frequency > 0 ? (float)lengthSamples / frequency : 0f;
            return clip;
        }

        public bool SetData(float[] data, int offsetSamples) { return true; }
        public bool GetData(float[] data, int offsetSamples) { return true; }
    }
}

// Stands in for the Unity engine: AudioSource; plays nothing, keeps its values and its play state.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        float m_StartTime = -1f;

        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;
        public bool playOnAwake = true;
        public float maxDistance = 500f;
        public int priority = 128;

        public bool isPlaying
        {
            get { return m_StartTime >= 0f && (loop || clip == null || Time.time - m_StartTime < clip.length); }
        }

        public float time
        {
            get { return m_StartTime >= 0f ? Time.time - m_StartTime : 0f; }
            set { m_StartTime = Time.time - value; }
        }

        public void Play() { m_StartTime = Time.time; }
        public void Play(ulong delay) { m_StartTime = Time.time; }
        public void Stop() { m_StartTime = -1f; }
        public void Pause() { m_StartTime = -1f; }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }
}

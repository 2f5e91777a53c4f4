// Stands in for the Unity engine: ParticleSystem; emits nothing, keeps its settings and play state.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public struct Particle
        {
        }

        bool m_Playing;
        bool m_Paused;
        float m_StartTime;

        public float duration = 5f;
        public bool loop = true;
        public bool playOnAwake = true;
        public float playbackSpeed = 1f;
        public float startLifetime = 5f;

        public bool isPlaying { get { return m_Playing && !m_Paused && (loop || time < duration + startLifetime); } }

        public float time { get { return m_Playing ? (Time.time - m_StartTime) * playbackSpeed : 0f; } }

        ParticleSystem[] All(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new ParticleSystem[] { this }; }

        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) { if (!p.m_Paused) p.m_StartTime = Time.time; p.m_Playing = true; p.m_Paused = false; } }
        public void Stop(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) { p.m_Playing = false; p.m_Paused = false; } }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) p.m_Paused = p.m_Playing; }
        public void Simulate(float t, bool withChildren, bool restart) { foreach (ParticleSystem p in All(withChildren)) { p.m_Playing = true; p.m_Paused = true; p.m_StartTime = Time.time - t; } }
        public int GetParticles(Particle[] particles) { return 0; }
        public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) if (p.isPlaying) return true; return false; }
    }
}

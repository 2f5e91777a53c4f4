// Stands in for the Unity engine: ParticleSystem; emits nothing, keeps its settings and play state.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public float lifetime { get; set; }
            public float startLifetime { get; set; }
            public float size { get; set; }
            public float rotation { get; set; }
            public Color32 color { get; set; }
            public uint randomSeed { get; set; }
        }

        bool m_Playing;
        bool m_Paused;
        float m_StartTime;

        public float duration = 5f;
        public bool loop = true;
        public bool playOnAwake = true;
        public float playbackSpeed = 1f;
        public float startLifetime = 5f;
        public float startRotation;
        public uint randomSeed;

        public bool isPlaying { get { return m_Playing && !m_Paused && (loop || time < duration + startLifetime); } }

        public float time
        {
            get { return m_Playing ? (Time.time - m_StartTime) * playbackSpeed : 0f; }
            set { m_StartTime = Time.time - value; }
        }

        ParticleSystem[] All(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new ParticleSystem[] { this }; }

        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) { if (!p.m_Paused) p.m_StartTime = Time.time; p.m_Playing = true; p.m_Paused = false; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) { p.m_Playing = false; p.m_Paused = false; } }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) p.m_Paused = p.m_Playing; }
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart) { foreach (ParticleSystem p in All(withChildren)) { p.m_Playing = true; p.m_Paused = true; p.m_StartTime = Time.time - t; } }
        public int GetParticles(Particle[] particles) { return 0; }
        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) if (p.isPlaying) return true; return false; }
    }
}

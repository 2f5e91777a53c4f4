// Stands in for the Unity engine: ParticleSystem; emits nothing.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public struct Particle
        {
        }

        public void Play() { }
        public int GetParticles(Particle[] particles) { return 0; }
    }
}

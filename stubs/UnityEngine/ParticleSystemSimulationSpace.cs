// Stands in for the Unity engine: ParticleSystemSimulationSpace.
namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace
    {
        Local = 0,
        World = 1
    }
}

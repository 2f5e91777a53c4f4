// Stands in for the Unity engine: PhysicMaterial.
namespace UnityEngine
{
    public class PhysicMaterial : Object
    {
        public float bounciness { get; set; }
        public float dynamicFriction { get; set; }
        public float staticFriction { get; set; }
    }
}

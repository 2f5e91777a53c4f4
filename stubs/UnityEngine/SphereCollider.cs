// Stands in for the Unity engine: SphereCollider.
namespace UnityEngine
{
    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; }

        public SphereCollider() { radius = 0.5f; }

        internal override Bounds LocalBounds() { return new Bounds(center, Vector3.one * radius * 2f); }
    }
}

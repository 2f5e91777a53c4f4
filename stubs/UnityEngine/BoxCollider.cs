// Stands in for the Unity engine: BoxCollider.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; }

        public BoxCollider() { size = Vector3.one; }

        internal override Bounds LocalBounds() { return new Bounds(center, size); }
    }
}

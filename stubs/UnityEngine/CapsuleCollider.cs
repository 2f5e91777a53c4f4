// Stands in for the Unity engine: CapsuleCollider.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; }
        public float height { get; set; }
        public int direction { get; set; }

        public CapsuleCollider() { radius = 0.5f; height = 2f; direction = 1; }

        internal override Bounds LocalBounds()
        {
            Vector3 size = Vector3.one * radius * 2f;
            size[direction] = Mathf.Max(height, radius * 2f);
            return new Bounds(center, size);
        }
    }
}

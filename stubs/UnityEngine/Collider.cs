// Stands in for the Unity engine: Collider; physics is not simulated, only Physics.Raycast against set bounds.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; }

        public Collider() { enabled = true; }

        internal virtual Bounds LocalBounds() { return new Bounds(Vector3.zero, Vector3.one); }

        public Bounds bounds
        {
            get
            {
                Bounds local = LocalBounds();
                Bounds b = new Bounds(transform.TransformPoint(local.center), Vector3.zero);
                Vector3 e = local.extents;
                for (int i = 0; i < 8; i++)
                    b.Encapsulate(transform.TransformPoint(local.center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
                return b;
            }
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float d;
            if (!enabled || !bounds.IntersectRay(ray, out d) || d > maxDistance) return false;
            hitInfo.point = ray.GetPoint(d);
            hitInfo.distance = d;
            // Gives the reversed ray direction as the normal, unlike Unity, which reports the
            // surface normal at the hit point.
            hitInfo.normal = -ray.direction;
            hitInfo.collider = this;
            return true;
        }
    }
}

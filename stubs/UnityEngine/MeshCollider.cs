// Stands in for the Unity engine: MeshCollider (its mesh's bounds are what a ray hits).
namespace UnityEngine
{
    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }
        public bool smoothSphereCollisions { get; set; }

        internal override Bounds LocalBounds() { return sharedMesh != null ? sharedMesh.bounds : new Bounds(Vector3.zero, Vector3.zero); }
    }
}

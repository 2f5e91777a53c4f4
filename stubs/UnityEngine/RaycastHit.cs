// Stands in for the Unity engine: RaycastHit.
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Vector3 barycentricCoordinate { get; set; }
        public int triangleIndex { get { return -1; } }
        public Vector2 textureCoord { get { return Vector2.zero; } }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
    }
}

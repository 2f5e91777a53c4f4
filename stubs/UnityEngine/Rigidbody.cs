// Stands in for the Unity engine: Rigidbody; keeps its values, simulates nothing.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; }
        public float mass { get; set; }
        public float drag { get; set; }
        public float angularDrag { get; set; }
        public bool freezeRotation { get; set; }
        public bool detectCollisions { get; set; }
        public RigidbodyConstraints constraints { get; set; }

        public Rigidbody() { mass = 1f; useGravity = true; detectCollisions = true; }

        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

        public void MovePosition(Vector3 position) { transform.position = position; }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
        public void AddForce(Vector3 force) { }
        public void AddForce(Vector3 force, ForceMode mode) { }
        public void AddForce(float x, float y, float z) { }
        public void AddTorque(Vector3 torque) { }
        public void Sleep() { }
        public void WakeUp() { }
        public bool IsSleeping() { return false; }
    }
}

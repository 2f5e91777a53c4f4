// Stands in for the Unity engine: CharacterController; Move moves the transform without collisions.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public float radius { get; set; }
        public float height { get; set; }
        public Vector3 center { get; set; }
        public float slopeLimit { get; set; }
        public float stepOffset { get; set; }
        public bool isGrounded { get { return true; } }
        public Vector3 velocity { get; private set; }

        public CharacterController() { radius = 0.5f; height = 2f; }

        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            velocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
            return CollisionFlags.None;
        }

        public bool SimpleMove(Vector3 speed)
        {
            Move(speed * Time.deltaTime);
            return true;
        }

        internal override Bounds LocalBounds() { return new Bounds(center, new Vector3(radius * 2f, height, radius * 2f)); }
    }
}

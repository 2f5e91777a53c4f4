// Stands in for the Unity engine: Touch; the host fills Input.touches with these.
namespace UnityEngine
{
    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public float deltaTime { get; set; }
        public TouchPhase phase { get; set; }
    }
}

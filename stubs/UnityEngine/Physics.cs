// Stands in for the Unity engine: Physics; rays hit the bounds of the active colliders in the scene, nothing else is simulated.
namespace UnityEngine
{
    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;

        // The nearest hit among the enabled colliders of active objects on the layers of layerMask.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                RaycastHit hit;
                if ((layerMask & (1 << c.gameObject.layer)) != 0 && c.Raycast(ray, out hit, distance) && (!found || hit.distance < hitInfo.distance))
                {
                    hitInfo = hit;
                    found = true;
                }
            }
            return found;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
    }
}

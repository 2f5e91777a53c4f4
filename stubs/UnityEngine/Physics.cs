// Stands in for the Unity engine: Physics; rays hit the bounds of the active colliders in the scene, nothing else is simulated.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;

        public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                RaycastHit hit;
                if ((layerMask & (1 << c.gameObject.layer)) != 0 && c.Raycast(ray, out hit, distance)) hits.Add(hit);
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }

        public static RaycastHit[] RaycastAll(Ray ray) { return RaycastAll(ray, Mathf.Infinity, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float distance) { return RaycastAll(ray, distance, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layermask) { return RaycastAll(new Ray(origin, direction), distance, layermask); }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            RaycastHit[] hits = RaycastAll(ray, distance, layerMask);
            hitInfo = hits.Length > 0 ? hits[0] : new RaycastHit();
            return hits.Length > 0;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray, out hitInfo, distance, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray) { RaycastHit h; return Raycast(ray, out h); }
        public static bool Raycast(Ray ray, float distance) { RaycastHit h; return Raycast(ray, out h, distance); }
        public static bool Raycast(Ray ray, float distance, int layerMask) { RaycastHit h; return Raycast(ray, out h, distance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction) { RaycastHit h; return Raycast(new Ray(origin, direction), out h); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float distance) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, distance); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, distance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return Raycast(new Ray(origin, direction), out hitInfo); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance) { return Raycast(new Ray(origin, direction), out hitInfo, distance); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, distance, layerMask); }
    }
}

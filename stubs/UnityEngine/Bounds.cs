// Stands in for the Unity engine: Bounds, an axis-aligned box.
namespace UnityEngine
{
    public struct Bounds
    {
        Vector3 m_Center;
        Vector3 m_Extents;

        public Bounds(Vector3 center, Vector3 size) { m_Center = center; m_Extents = size * 0.5f; }

        public Vector3 center { get { return m_Center; } }
        public Vector3 extents { get { return m_Extents; } }
        public Vector3 min { get { return m_Center - m_Extents; } }
        public Vector3 max { get { return m_Center + m_Extents; } }

        public void SetMinMax(Vector3 min, Vector3 max) { m_Extents = (max - min) * 0.5f; m_Center = min + m_Extents; }
        public void Encapsulate(Vector3 point) { SetMinMax(Vector3.Min(min, point), Vector3.Max(max, point)); }

        public bool IntersectRay(Ray ray, out float distance)
        {
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            Vector3 a = min, b = max;
            for (int i = 0; i < 3; i++)
            {
                float o = ray.origin[i], dir = ray.direction[i];
                if (Mathf.Abs(dir) < 1e-8f)
                {
                    if (o < a[i] || o > b[i]) { distance = 0f; return false; }
                    continue;
                }
                float t1 = (a[i] - o) / dir, t2 = (b[i] - o) / dir;
                tmin = Mathf.Max(tmin, Mathf.Min(t1, t2));
                tmax = Mathf.Min(tmax, Mathf.Max(t1, t2));
            }
            distance = tmin < 0f ? tmax : tmin;
            return tmax >= Mathf.Max(tmin, 0f);
        }

        public override string ToString() { return string.Format("Center: {0}, Extents: {1}", m_Center, m_Extents); }
    }
}

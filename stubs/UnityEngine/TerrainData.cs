// Stands in for the Unity engine: TerrainData, a height grid (all zero until set).
namespace UnityEngine
{
    public sealed class TerrainData : Object
    {
        /// <summary>
        /// Unlike Unity, this stub has no SetHeights, and the grid starts all zero.
        /// </summary>
        float[,] m_Heights = new float[33, 33];

        public Vector3 size = new Vector3(100f, 100f, 100f);

        public int heightmapResolution { get { return m_Heights.GetLength(0); } }

        public int heightmapWidth { get { return m_Heights.GetLength(0); } }
        public int heightmapHeight { get { return m_Heights.GetLength(1); } }

        public float GetHeight(int x, int y)
        {
            x = Mathf.Clamp(x, 0, heightmapWidth - 1);
            y = Mathf.Clamp(y, 0, heightmapHeight - 1);
            return m_Heights[y, x] * size.y;
        }

        public float GetInterpolatedHeight(float x, float y)
        {
            float fx = Mathf.Clamp01(x) * (heightmapWidth - 1), fy = Mathf.Clamp01(y) * (heightmapHeight - 1);
            int ix = Mathf.Min((int)fx, heightmapWidth - 2), iy = Mathf.Min((int)fy, heightmapHeight - 2);
            float tx = fx - ix, ty = fy - iy;
            float h0 = Mathf.Lerp(m_Heights[iy, ix], m_Heights[iy, ix + 1], tx), h1 = Mathf.Lerp(m_Heights[iy + 1, ix], m_Heights[iy + 1, ix + 1], tx);
            return Mathf.Lerp(h0, h1, ty) * size.y;
        }
    }
}

// Stands in for the Unity engine: TerrainData, a height grid (all zero until set).
namespace UnityEngine
{
    public sealed class TerrainData : Object
    {
        float[,] m_Heights = new float[33, 33];

        public Vector3 size = new Vector3(100f, 100f, 100f);

        public int heightmapResolution
        {
            get { return m_Heights.GetLength(0); }
            set { m_Heights = new float[value, value]; }
        }

        public int heightmapWidth { get { return m_Heights.GetLength(0); } }
        public int heightmapHeight { get { return m_Heights.GetLength(1); } }
        public Vector3 heightmapScale { get { return new Vector3(size.x / (heightmapWidth - 1), size.y, size.z / (heightmapHeight - 1)); } }

        public float GetHeight(int x, int y)
        {
            x = Mathf.Clamp(x, 0, heightmapWidth - 1);
            y = Mathf.Clamp(y, 0, heightmapHeight - 1);
            return m_Heights[y, x] * size.y;
        }

        public float[,] GetHeights(int xBase, int yBase, int width, int height)
        {
            float[,] r = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++) r[y, x] = m_Heights[yBase + y, xBase + x];
            return r;
        }

        public void SetHeights(int xBase, int yBase, float[,] heights)
        {
            for (int y = 0; y < heights.GetLength(0); y++)
                for (int x = 0; x < heights.GetLength(1); x++) m_Heights[yBase + y, xBase + x] = heights[y, x];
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

// Stands in for the Unity engine: Mesh, keeping its arrays.
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        int[][] m_SubMeshes = new int[][] { new int[0] };

        public Vector3[] vertices { get; set; }
        public Vector3[] normals { get; set; }
        public Vector4[] tangents { get; set; }
        public Vector2[] uv { get; set; }
        public Vector2[] uv2 { get; set; }
        public Color[] colors { get; set; }
        public Color32[] colors32 { get; set; }
        public Bounds bounds { get; set; }
        public int vertexCount { get { return vertices == null ? 0 : vertices.Length; } }

        public Mesh() { vertices = new Vector3[0]; }

        public int subMeshCount
        {
            get { return m_SubMeshes.Length; }
            set { System.Array.Resize(ref m_SubMeshes, value); for (int i = 0; i < value; i++) if (m_SubMeshes[i] == null) m_SubMeshes[i] = new int[0]; }
        }

        /// <summary>
        /// Unity returns a fresh array holding the indices of all submeshes; this stub returns
        /// submesh 0's stored array itself.
        /// </summary>
        public int[] triangles { get { return m_SubMeshes[0]; } set { m_SubMeshes = new int[][] { value ?? new int[0] }; } }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { m_SubMeshes[submesh] = indices; }

        public void Clear() { Clear(true); }

        public void Clear(bool keepVertexLayout)
        {
            vertices = new Vector3[0];
            normals = null;
            tangents = null;
            uv = uv2 = null;
            colors = null;
            colors32 = null;
            m_SubMeshes = new int[][] { new int[0] };
        }

        public void RecalculateBounds()
        {
            if (vertexCount == 0) { bounds = new Bounds(); return; }
            Bounds b = new Bounds(vertices[0], Vector3.zero);
            foreach (Vector3 v in vertices) b.Encapsulate(v);
            bounds = b;
        }

        /// <summary>
        /// Unlike Unity, this computes nothing: normals stay whatever was last assigned.
        /// </summary>
        public void RecalculateNormals() { }
    }
}

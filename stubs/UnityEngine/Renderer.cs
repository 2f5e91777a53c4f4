// Stands in for the Unity engine: Renderer; draws nothing, keeps its materials and settings.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        [System.NonSerialized]
        bool m_Instanced;

        public bool enabled { get; set; }
        public int sortingOrder { get; set; }
        public int lightmapIndex { get; set; }
        public Vector4 lightmapTilingOffset { get; set; }

        public Renderer() { enabled = true; }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = false; }
        }

        // Like the engine, the first use of material/materials gives this renderer its own copies.
        public Material material
        {
            get { Instance(); return sharedMaterial; }
            set { sharedMaterial = value; m_Instanced = true; }
        }

        /// <summary>
        /// This property is read-only here, but Unity's materials property also has a setter.
        /// </summary>
        public Material[] materials
        {
            get { Instance(); return sharedMaterials; }
        }

        void Instance()
        {
            if (m_Instanced) return;
            m_Instanced = true;
            for (int i = 0; i < m_Materials.Length; i++)
                if (m_Materials[i] != null)
                {
                    Material copy = new Material(m_Materials[i]);
                    copy.name = m_Materials[i].name + " (Instance)";
                    m_Materials[i] = copy;
                }
        }
    }
}

// Stands in for the Unity engine: Material, keeping the shader and the property values set on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Dictionary<string, object> m_Props = new Dictionary<string, object>();
        List<string> m_Keywords = new List<string>();

        public Material(Shader shader) { this.shader = shader; m_Name = shader != null ? shader.name : ""; }

        public Material(Material source)
        {
            shader = source.shader;
            m_Name = source.m_Name;
            renderQueue = source.renderQueue;
            m_Props = new Dictionary<string, object>(source.m_Props);
            m_Keywords = new List<string>(source.m_Keywords);
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; }

        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

        T Get<T>(string name, T fallback)
        {
            object v;
            return m_Props.TryGetValue(name, out v) && v is T ? (T)v : fallback;
        }

        /// <summary>
        /// This stub always answers true, while Unity answers false when the shader has no such
        /// property.
        /// </summary>
        public bool HasProperty(string propertyName) { return true; }
        public void SetColor(string propertyName, Color color) { m_Props[propertyName] = color; }
        public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
        public void SetFloat(string propertyName, float value) { m_Props[propertyName] = value; }
        public void SetInt(string propertyName, int value) { m_Props[propertyName] = (float)value; }
        public int GetInt(string propertyName) { return (int)Get(propertyName, 0f); }
        public void SetVector(string propertyName, Vector4 vector) { m_Props[propertyName] = vector; }
        public void SetTexture(string propertyName, Texture texture) { m_Props[propertyName] = texture; }
        public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
        /// <summary>
        /// Offset and scale are kept under their own keys, not packed into the _ST vector as in
        /// Unity, so SetVector on "_MainTex_ST" leaves them unchanged here.
        /// </summary>
        public void SetTextureOffset(string propertyName, Vector2 offset) { m_Props[propertyName + "_ST.offset"] = offset; }
        public Vector2 GetTextureOffset(string propertyName) { return Get(propertyName + "_ST.offset", Vector2.zero); }
        public void SetTextureScale(string propertyName, Vector2 scale) { m_Props[propertyName + "_ST.scale"] = scale; }
        public Vector2 GetTextureScale(string propertyName) { return Get(propertyName + "_ST.scale", Vector2.one); }

        internal override Object CloneObject()
        {
            Material copy = (Material)base.CloneObject();
            copy.m_Props = new Dictionary<string, object>(m_Props);
            copy.m_Keywords = new List<string>(m_Keywords);
            return copy;
        }
    }
}

// Stands in for the Unity engine: Texture, keeping its size and settings.
namespace UnityEngine
{
    public class Texture : Object
    {
        internal int m_Width = 1;
        internal int m_Height = 1;

        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
    }
}

// Stands in for the Unity engine: Texture2D, its size (image files are not decoded).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            m_Width = width;
            m_Height = height;
        }

        public void Apply() { }

        public void ReadPixels(Rect source, int destX, int destY) { }
    }
}

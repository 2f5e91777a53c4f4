// Stands in for the Unity engine: Texture2D, a pixel array in memory (image files are not decoded).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        Color[] m_Pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            m_Width = width;
            m_Height = height;
            this.format = format;
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }

        public TextureFormat format { get; private set; }

        // The pixels are made on first use, so large textures that are never read cost nothing.
        Color[] Pixels
        {
            get
            {
                if (m_Pixels == null) m_Pixels = new Color[m_Width * m_Height];
                return m_Pixels;
            }
        }

        public Color GetPixel(int x, int y)
        {
            x = Mathf.Clamp(x, 0, m_Width - 1);
            y = Mathf.Clamp(y, 0, m_Height - 1);
            return Pixels[y * m_Width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) Pixels[y * m_Width + x] = color;
        }

        public Color[] GetPixels() { return (Color[])Pixels.Clone(); }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] result = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) result[j * blockWidth + i] = GetPixel(x + i, y + j);
            return result;
        }

        public void SetPixels(Color[] colors)
        {
            Color[] pixels = Pixels;
            for (int i = 0; i < colors.Length && i < pixels.Length; i++) pixels[i] = colors[i];
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }

        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

        public bool Resize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = null;
            return true;
        }

        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
    }
}

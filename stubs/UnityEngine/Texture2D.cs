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
            m_Pixels = new Color[width * height];
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }

        public TextureFormat format { get; private set; }
        public int mipmapCount { get { return 1; } }

        public static Texture2D whiteTexture
        {
            get { Texture2D t = new Texture2D(4, 4); t.SetPixels(new Color[16]); for (int i = 0; i < 16; i++) t.m_Pixels[i] = Color.white; return t; }
        }

        public static Texture2D blackTexture { get { Texture2D t = new Texture2D(4, 4); for (int i = 0; i < 16; i++) t.m_Pixels[i] = Color.black; return t; } }

        public Color GetPixel(int x, int y)
        {
            x = Mathf.Clamp(x, 0, m_Width - 1);
            y = Mathf.Clamp(y, 0, m_Height - 1);
            return m_Pixels[y * m_Width + x];
        }

        public Color GetPixelBilinear(float u, float v) { return GetPixel((int)(u * m_Width), (int)(v * m_Height)); }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) m_Pixels[y * m_Width + x] = color;
        }

        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] result = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) result[j * blockWidth + i] = GetPixel(x + i, y + j);
            return result;
        }

        public void SetPixels(Color[] colors)
        {
            for (int i = 0; i < colors.Length && i < m_Pixels.Length; i++) m_Pixels[i] = colors[i];
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }

        public Color32[] GetPixels32() { return System.Array.ConvertAll(m_Pixels, c => (Color32)c); }

        public void SetPixels32(Color32[] colors)
        {
            for (int i = 0; i < colors.Length && i < m_Pixels.Length; i++) m_Pixels[i] = colors[i];
        }

        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public void Compress(bool highQuality) { }

        public bool Resize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = new Color[width * height];
            return true;
        }

        public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
        public byte[] EncodeToPNG() { return new byte[0]; }
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
    }
}

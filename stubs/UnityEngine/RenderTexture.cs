// Stands in for the Unity engine: RenderTexture, keeping its size and settings.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_Width = width; m_Height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; }
        public bool isPowerOfTwo { get; set; }
        public bool useMipMap { get; set; }
        public static RenderTexture active { get; set; }

        public bool Create() { return true; }
        public void Release() { }
        public bool IsCreated() { return true; }
        public void DiscardContents() { }

        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) { return new RenderTexture(width, height, depthBuffer, format); }
        public static void ReleaseTemporary(RenderTexture temp) { }
    }
}

// Stands in for the Unity engine: RenderTexture, keeping its size and settings.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_Width = width; m_Height = height; this.depth = depth; }

        public int depth { get; set; }
        public static RenderTexture active { get; set; }

        public void Release() { }
    }
}

// Stands in for the Unity engine: DepthTextureMode.
namespace UnityEngine
{
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1,
        DepthNormals = 2
    }
}

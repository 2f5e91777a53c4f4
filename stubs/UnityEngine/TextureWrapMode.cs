// Stands in for the Unity engine: TextureWrapMode.
namespace UnityEngine
{
    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1
    }
}

// Stands in for the Unity engine: SkinnedMeshRenderer, a Renderer of a skinned mesh.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}

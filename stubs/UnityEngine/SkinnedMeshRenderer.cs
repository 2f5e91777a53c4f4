// Stands in for the Unity engine: SkinnedMeshRenderer; keeps its mesh and bones.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; }
        public Mesh sharedMesh { get; set; }
    }
}

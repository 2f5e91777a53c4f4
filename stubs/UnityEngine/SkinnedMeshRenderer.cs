// Stands in for the Unity engine: SkinnedMeshRenderer; keeps its mesh and bones.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; }
        public Mesh sharedMesh { get; set; }
        public Transform rootBone { get; set; }
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get; set; }

        public void BakeMesh(Mesh mesh) { }
    }
}

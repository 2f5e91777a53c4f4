// Stands in for the Unity engine: AnimatorCullingMode.
namespace UnityEngine
{
    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1,
        CullUpdateTransforms = 1,
        CullCompletely = 2
    }
}

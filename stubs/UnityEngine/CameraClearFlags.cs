// Stands in for the Unity engine: CameraClearFlags.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2
    }
}

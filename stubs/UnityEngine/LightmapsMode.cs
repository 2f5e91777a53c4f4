// Stands in for the Unity engine: LightmapsMode.
namespace UnityEngine
{
    public enum LightmapsMode
    {
        NonDirectional = 0,
        SingleLightmap = 0,
        CombinedDirectional = 1,
        DualLightmaps = 1,
        SeparateDirectional = 2,
        Directional = 2
    }
}

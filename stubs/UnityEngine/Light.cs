// Stands in for the Unity engine: Light; keeps its values.
namespace UnityEngine
{
    public class Light : Behaviour
    {
        public LightType type = LightType.Point;
        public Color color = Color.white;
        public float intensity = 1f;
        public float range = 10f;
        public float spotAngle = 30f;
        public LightShadows shadows;
        public float shadowStrength = 1f;
        public int cullingMask = -1;
    }
}

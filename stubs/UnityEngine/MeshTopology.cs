// Stands in for the Unity engine: MeshTopology.
namespace UnityEngine
{
    public enum MeshTopology
    {
        Triangles = 0,
        Lines = 3
    }
}

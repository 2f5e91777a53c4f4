// Stands in for the Unity engine: Terrain; SampleHeight reads its TerrainData.
namespace UnityEngine
{
    public sealed class Terrain : Behaviour
    {
        public TerrainData terrainData;
        public int lightmapIndex = -1;

        public Vector3 GetPosition()
        {
            return transform.position;
        }

        public float SampleHeight(Vector3 worldPosition)
        {
            if (terrainData == null) return transform.position.y;
            Vector3 local = worldPosition - transform.position;
            return terrainData.GetInterpolatedHeight(local.x / terrainData.size.x, local.z / terrainData.size.z);
        }
    }
}

// Stands in for the Unity engine: Terrain; SampleHeight reads its TerrainData.
namespace UnityEngine
{
    public sealed class Terrain : Behaviour
    {
        public TerrainData terrainData;
        public float heightmapPixelError = 5f;
        public float basemapDistance = 1000f;
        public bool castShadows;
        public float detailObjectDistance = 80f;
        public float treeDistance = 5000f;
        public int lightmapIndex = -1;
        public Material materialTemplate;

        public static Terrain activeTerrain { get { return FindObjectOfType<Terrain>(); } }

        public float SampleHeight(Vector3 worldPosition)
        {
            if (terrainData == null) return transform.position.y;
            Vector3 local = worldPosition - transform.position;
            return terrainData.GetInterpolatedHeight(local.x / terrainData.size.x, local.z / terrainData.size.z);
        }

        public void Flush() { }
    }
}

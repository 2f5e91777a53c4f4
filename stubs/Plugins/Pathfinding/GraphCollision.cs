// Stands in for the A* pathfinding plug-in: GraphCollision, the scan settings of a GridGraph.
namespace Pathfinding
{
    public class GraphCollision
    {
        public float fromHeight;
        public RayDirection rayDirection;
        public int heightMask;
    }
}

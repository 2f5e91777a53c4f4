// Stands in for the A* pathfinding plug-in: GridNode, one cell of a GridGraph.
namespace Pathfinding
{
    public class GridNode
    {
        public bool Walkable = true;
    }
}

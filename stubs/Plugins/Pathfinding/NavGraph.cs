// Stands in for the A* pathfinding plug-in: NavGraph, the base of the graphs.
namespace Pathfinding
{
    public abstract class NavGraph
    {
    }
}

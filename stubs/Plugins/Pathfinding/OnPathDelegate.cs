// Stands in for the A* pathfinding plug-in: OnPathDelegate, called with a finished path.
namespace Pathfinding
{
    public delegate void OnPathDelegate(Path p);
}

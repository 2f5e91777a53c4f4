// Stands in for the A* pathfinding plug-in: RayDirection of the height scan.
namespace Pathfinding
{
    public enum RayDirection
    {
        Both
    }
}

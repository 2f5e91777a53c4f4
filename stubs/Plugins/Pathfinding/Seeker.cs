// Stands in for the A* pathfinding plug-in: Seeker, which searches paths on the active AstarPath's grid.
using UnityEngine;
using Pathfinding;

public class Seeker : MonoBehaviour
{
    // The search runs at once, so the callback has been called when this returns; an empty
    // vectorPath means no path.
    public Path StartPath(Vector3 start, Vector3 end, OnPathDelegate callback)
    {
        Path p = new Path();
        if (AstarPath.active != null && AstarPath.active.astarData != null)
        {
            foreach (NavGraph graph in AstarPath.active.astarData.graphs)
            {
                GridGraph grid = graph as GridGraph;
                if (grid != null)
                {
                    p.vectorPath = grid.FindPath(start, end);
                    break;
                }
            }
        }
        if (callback != null)
        {
            callback(p);
        }
        return p;
    }
}

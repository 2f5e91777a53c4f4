// Stands in for the A* pathfinding plug-in: Path, a searched path as world points.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
    public class Path
    {
        public List<Vector3> vectorPath = new List<Vector3>();
    }
}

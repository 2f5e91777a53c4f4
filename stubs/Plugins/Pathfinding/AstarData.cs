// Stands in for the A* pathfinding plug-in: AstarData, the list of graphs.
namespace Pathfinding
{
    public class AstarData
    {
        public NavGraph[] graphs = new NavGraph[0];

        public void AddGraph(NavGraph graph)
        {
            NavGraph[] list = new NavGraph[graphs.Length + 1];
            graphs.CopyTo(list, 0);
            list[graphs.Length] = graph;
            graphs = list;
        }
    }
}

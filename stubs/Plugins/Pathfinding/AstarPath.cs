// Stands in for the A* pathfinding plug-in: AstarPath, the scene's holder of the graphs.
using UnityEngine;

public class AstarPath : MonoBehaviour
{
    public static AstarPath active;

    public Pathfinding.AstarData astarData;

    void Awake()
    {
        active = this;
    }

    public void OnDestroy()
    {
        if (active == this)
        {
            active = null;
        }
    }
}

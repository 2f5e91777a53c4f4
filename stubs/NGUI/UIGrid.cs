// Stands in for NGUI: UIGrid, which lays its active children out in cells.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    // Left to right, then a new row every maxPerLine children (0: one row).
    public void Reposition()
    {
        int x = 0, y = 0;
        Transform t = transform;
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            if (!child.gameObject.activeSelf) continue;
            child.localPosition = new Vector3(cellWidth * x, -cellHeight * y, child.localPosition.z);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
    }
}

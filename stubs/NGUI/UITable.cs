// Stands in for NGUI: UITable, which lays its active children out in columns, each cell as large as the child's widget.
using UnityEngine;

public class UITable : MonoBehaviour
{
    public int columns = 1;

    // Top to bottom with one column; a new row every columns children (0: one row).
    public void Reposition()
    {
        float x = 0f, y = 0f, rowHeight = 0f;
        int col = 0;
        Transform t = transform;
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            if (!child.gameObject.activeSelf) continue;
            child.localPosition = new Vector3(x, -y, child.localPosition.z);
            UIWidget w = child.GetComponent<UIWidget>();
            if (w != null)
            {
                x += w.width;
                rowHeight = Mathf.Max(rowHeight, w.height);
            }
            if (++col >= columns && columns > 0)
            {
                col = 0;
                x = 0f;
                y += rowHeight;
                rowHeight = 0f;
            }
        }
    }
}

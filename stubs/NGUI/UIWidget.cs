// Stands in for NGUI: UIWidget, a drawn rectangle with depth, colour and size.
using UnityEngine;

public class UIWidget : UIRect
{
    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;

    protected bool mChanged = true;
    UIPanel mPanel;

    public override float alpha
    {
        get { return color.a; }
        // Setting alpha does not mark the widget changed here, unlike NGUI.
        set { color.a = value; }
    }

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponentInParent<UIPanel>();
            return mPanel;
        }
    }

    public void Invalidate(bool includeChildren)
    {
        mChanged = true;
        if (includeChildren)
        {
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.mChanged = true;
        }
    }

    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
    }
}

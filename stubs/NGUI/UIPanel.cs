// Stands in for NGUI: UIPanel, the clipped area its widgets are drawn in.
using UnityEngine;

public class UIPanel : UIRect
{
    public delegate void OnClippingMoved(UIPanel panel);

    public OnClippingMoved onClipMove;
    public int depth;
    public int sortingOrder;
    public int startingRenderQueue = 3000;
    public bool cullWhileDragging;
    public Vector4 baseClipRegion;

    float mAlpha = 1f;
    Vector2 mClipOffset = Vector2.zero;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset == value) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    // Bottom-left, top-left, top-right, bottom-right of the view, in the panel's space.
    public Vector3[] localCorners
    {
        get
        {
            Vector2 size = GetViewSize();
            float x0 = baseClipRegion.x + mClipOffset.x - size.x * 0.5f;
            float y0 = baseClipRegion.y + mClipOffset.y - size.y * 0.5f;
            float x1 = x0 + size.x, y1 = y0 + size.y;
            return new Vector3[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    public Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            for (int i = 0; i < 4; ++i) corners[i] = transform.TransformPoint(corners[i]);
            return corners;
        }
    }

    // The clip region's size, or the screen's when the panel does not clip.
    public Vector2 GetViewSize()
    {
        if (baseClipRegion.z > 0f && baseClipRegion.w > 0f) return new Vector2(baseClipRegion.z, baseClipRegion.w);
        return new Vector2(Screen.width, Screen.height);
    }
}

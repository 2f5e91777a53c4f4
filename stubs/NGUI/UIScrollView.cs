// Stands in for NGUI: UIScrollView, a panel whose content moves along its allowed axes.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public bool restrictWithinPanel = true;
    public OnDragNotification onDragStarted;
    public OnDragNotification onStoppedMoving;

    UIPanel mPanel;
    Vector3 mStartPos;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }

    public bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; }
    }

    public bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted; }
    }

    void Start()
    {
        mStartPos = transform.localPosition;
    }

    // Stops any spring and moves the content back to where it started, the clip following.
    public void ResetPosition()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
        Vector3 offset = mStartPos - transform.localPosition;
        transform.localPosition = mStartPos;
        if (panel != null) panel.clipOffset -= new Vector2(offset.x, offset.y);
    }

    public void UpdateScrollbars(bool recalculateBounds)
    {
    }
}

/*
 * Drives a chat scroll list from a Lua table, reusing child objects under a parent and calling Lua
 * back as each row moves inside or outside the visible area. Init must be called before
 * UpdateInfo, since RefreshItem reads the parent, template and callbacks it stores. Awake records
 * the scroll view's starting Y as the baseline for every later offset. Between a drag start and
 * the scroll view stopping, Update reruns RefreshItem every frame so rows are refreshed or
 * released as they scroll.
 */
using UnityEngine;
using LuaInterface;

public class ChatRepeatUse : MonoBehaviour {
    public UIScrollView scrollView;
    private LuaFunction refreshCallBack;
    private LuaFunction removeCallBack;
    private LuaTable cacheInfo;
    private bool isMoveDrag = false;
    private GameObject mParent;
    private GameObject mResItem;
    /// <summary>
    /// Scroll view's local Y captured in Awake; RefreshItem measures scroll distance as the current
    /// Y minus this value.
    /// </summary>
    private float mCurViewY;

    private void Awake()
    {
        if (scrollView != null)
        {
            // These NGUI delegates bracket the motion: the flag is set when a drag begins and
            // cleared only once the view stops moving, so momentum scrolling still refreshes.
            scrollView.onDragStarted = OnDragStart;
            scrollView.onStoppedMoving = OnDragEnd;
            mCurViewY = scrollView.transform.localPosition.y;
        }

    }
    public void Init(GameObject parent,GameObject resItem, LuaFunction func1, LuaFunction func2)
    {
        mParent = parent;
        mResItem = resItem;
        refreshCallBack = func1;
        removeCallBack = func2;
    }

    /// <summary>
    /// Caches the table and lays out the rows, calling the UIUtility reset helpers on the parent
    /// and scroll view both before and after RefreshItem.
    /// </summary>
    public void UpdateInfo(LuaTable table)
    {
        cacheInfo = table;
        UIUtility.ResetTable(mParent);
        UIUtility.ResetSVPosition(scrollView);
        RefreshItem();
        UIUtility.ResetTable(mParent);
        UIUtility.ResetSVPosition(scrollView);
    }

    private void OnDragStart()
    {
        isMoveDrag = true;
    }

    private void OnDragEnd()
    {
        isMoveDrag = false;
    }

    /// <summary>
    /// Walks the table, reusing the child at each index or cloning the template when there are too
    /// few children. Heights accumulate from row to row, and each row's Y is that total minus how
    /// far the view has scrolled. A row whose Y falls between -100 and the view height plus 100
    /// gets the refresh callback; any other row gets the remove callback. Example: three 50-high
    /// rows give 150; after scrolling 40 the Y is 110, inside a 300 view's 400 limit, so refresh is
    /// called.
    /// </summary>
    private void RefreshItem()
    {
        int totalHeight = 0;
        for (var i = 0; i < cacheInfo.Count; ++i)
        {
            GameObject item = null;
            if (mParent.transform.childCount <= i)
            {
                item = UIUtility.Clone(mResItem);
                UIUtility.AddChild(mParent, item);
            }
            else
            {
                item = mParent.transform.GetChild(i).gameObject;
            }
            var widget = item.GetComponent<UIWidget>();
            var total = 0;
            if (cacheInfo != null)
            {
                total = cacheInfo.Count;
            }
            LuaTable data = null;
            if (cacheInfo != null)
            {
                // Lua tables are 1-based, so index Count - i runs from Count down to 1 and row 0
                // shows the table's last entry.
                data = (LuaTable)cacheInfo[cacheInfo.Count - i];
            }
            if (widget != null)
            {
                totalHeight += widget.height;
                var y = (totalHeight - (scrollView.transform.localPosition.y - mCurViewY));
                if (y > -100 && y <= scrollView.panel.GetViewSize().y + 100)
                {
                    if (refreshCallBack != null)
                    {
                        refreshCallBack.Call(item.gameObject, data);
                    }
                }
                else {
                    if (removeCallBack != null) {
                        removeCallBack.Call(item.gameObject, data);
                    }
                }
            }
        }
        // Runs backwards down to Count so the surplus children beyond the table's length are
        // handed to the remove callback and then destroyed.
        for (int i = mParent.transform.childCount - 1; i >= cacheInfo.Count; --i)
        {
            removeCallBack.Call(mParent.transform.GetChild(i).gameObject);
            GameObject.Destroy(mParent.transform.GetChild(i).gameObject);
        }
    }
    private void Update()
    {
        if (isMoveDrag) {
            RefreshItem();
        }
    }
}

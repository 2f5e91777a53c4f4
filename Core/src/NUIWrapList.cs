/*
 * Recycles a fixed pool of cloned item views under an NGUI UIGrid so a long list of entries can
 * scroll through a UIScrollView, pooling one row more than fits on screen. Init runs RefreshItems,
 * which clones the pool and lays each view out through ResetPosition; filling the last slot
 * records the scroll view's start position and clip offset. Every LateUpdate, UpdateItems turns
 * the distance scrolled from that start into a first visible row and moves only the views whose
 * data row changed, reporting each new data index through the C# and Lua change callbacks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using LuaInterface;
using Core.Manager;

[RequireComponent(typeof(UIGrid))]
public class NUIWrapList : MonoBehaviour
{
    /// <summary>
    /// Receives the view object and its data index whenever a view is given an index below the item
    /// count; it is invoked before LuaItemChangeCallBack.
    /// </summary>
    public System.Action<GameObject, int> OnItemChangeCallBack;
    /// <summary>
    /// Called with the template object each time Init gets a different template from the previous
    /// call, before the old clones are destroyed.
    /// </summary>
    public LuaFunction LuaItemInitCallBack;
    public LuaFunction LuaItemChangeCallBack;

    //显示的行数
    public int xNum = 1;
    /// <summary>
    /// Visible cells across and down; along the scroll axis one extra row is pooled, so vertical
    /// scrolling uses columns = xNum and rows = yNum + 1, and horizontal uses columns = yNum and
    /// rows = xNum + 1.
    /// </summary>
    public int yNum = 1;
    //横向|纵向滑动
    UIScrollView.Movement movement = UIScrollView.Movement.Vertical;
    //子项存储
    private List<UIWidget> m_itemList = new List<UIWidget>();
    //子项坐标存储
    private List<Vector3> itemPositionList = new List<Vector3>();
    //子项行数索引
    private Dictionary<UIWidget, int> rowIndexDic = new Dictionary<UIWidget, int>();

    //专有领域参数组
    private Vector4 m_posParam;
    private Transform m_cachedTransform;
    private UIScrollView m_scrollView;
    private UIPanel m_panel;
    /// <summary>
    /// Captured with panelOffPosition once the last pooled view is laid out; UpdateItems, SetIndex
    /// and CenterOn all measure scroll distance and page offsets from here.
    /// </summary>
    private Vector3 scrollViewStartPosition;
    private Vector2 panelOffPosition;
    /// <summary>
    /// First data row shown at the last UpdateItems pass; views are only reshuffled when it
    /// changes, and the page methods step from it.
    /// </summary>
    private int m_panelIndex;
    private Transform m_gridTransform;
    private Transform m_scrollViewTransform;
    private UIGrid m_grid;
    private UICenterOnChild centerOnChild;
    //行列数
    private int rows;
    private int columns;
    //最大行数
    private int m_maxRows;
    //item总数
    private int m_maxNum;
    //最近创建item对象
    private GameObject recentItem;

    /// <summary>
    /// The parent must carry the UIScrollView; its movement mode is read only here, and m_posParam
    /// takes cell width, cell height, then 1 or 0 for whether horizontal and vertical movement are
    /// allowed.
    /// </summary>
    void Awake()
    {
        m_cachedTransform = this.transform;
        if (m_cachedTransform.parent != null)
            m_scrollView = m_cachedTransform.parent.GetComponent<UIScrollView>();

        m_panel = m_scrollView.GetComponent<UIPanel>();
        m_panel.cullWhileDragging = true;
        m_scrollViewTransform = m_scrollView.transform;
        centerOnChild = GetComponent<UICenterOnChild>();
        m_grid = GetComponent<UIGrid>();
        m_gridTransform = m_grid.transform;

        movement = m_scrollView.movement;
        float cw = m_grid.cellWidth;
        float ch = m_grid.cellHeight;
        m_posParam = new Vector4(cw, ch, m_scrollView.canMoveHorizontally ? 1 : 0, m_scrollView.canMoveVertically ? 1 : 0);
    }
    LuaFunction curFinishFunc;
    /// <summary>
    /// Puts the view at this pool index back at its first cell, names it "row_column", records its
    /// row and shows it only when the index is within the item count. Filling the final slot (index
    /// + 1 == rows * columns) resets the scroll view, captures the baseline used by later scroll
    /// math and calls the finish function given to Init.
    /// </summary>
    public void ResetPosition(int index)
    {
        if (itemPositionList != null && m_itemList != null)
        {
            UIWidget widget = m_itemList[index];
            int row = index / columns;
            int column = index % columns;
            widget.transform.localPosition = itemPositionList[index];
            widget.transform.name = row.ToString() + "_" + column.ToString();
            rowIndexDic[widget] = row;

            widget.Invalidate(true);
            NGUITools.SetActive(widget.gameObject, index < m_maxNum);
            if (index < m_maxNum)
            {
                OnItemChange(widget.transform.gameObject, index);
            }
            //列表填充结束后
            if (index + 1 == columns * rows)
            {
                if (m_scrollView != null)
                    m_scrollView.ResetPosition();
                scrollViewStartPosition = m_scrollViewTransform.localPosition;
                panelOffPosition = m_panel.clipOffset;

                if (curFinishFunc != null)
                    curFinishFunc.Call();
            }
        }
    }

    /// <summary>
    /// Acts only when there is one stored position per pooled view; re-laying every slot also
    /// repeats the final-slot step, so the list returns to its start.
    /// </summary>
    public void ResetPositions()
    {
        if (itemPositionList != null && m_itemList != null && m_itemList.Count == this.itemPositionList.Count)
        {
            for (int i = 0; i < itemPositionList.Count; ++i)
            {
                ResetPosition(i);
            }
        }
    }

    public void ForceUpdate()
    {
        UpdateItems(true);
    }

    /// <summary>
    /// RefreshItems contains only yield break, so its body runs to the end inside StartCoroutine;
    /// stopping coroutines first ends any earlier refresh.
    /// </summary>
    public void Init(GameObject item, int maxNum, bool isReset, LuaFunction func = null)
    {
        // reset cur page index
        m_panelIndex = 0;
        curFinishFunc = func;
        StopAllCoroutines();
        StartCoroutine(RefreshItems(item, maxNum, isReset));
    }

    IEnumerator RefreshItems(GameObject item, int maxNum, bool isReset)
    {
        // A new template discards the whole pool so it is rebuilt from the new object; the same
        // template keeps the existing clones.
        if (item != recentItem)
        {
            recentItem = item;
            if (LuaItemInitCallBack != null)
            {
                LuaItemInitCallBack.Call(item);
            }
            //初始化~~
            for (int i = 0; i < m_itemList.Count; ++i)
            {
                DestroyImmediate(m_itemList[i].transform.gameObject);
            }
            m_itemList.Clear();
        }

        //列和行(增加一行，便于滑动抓取位置进行显示跟隐藏)
        if (movement == UIScrollView.Movement.Vertical)
        {
            rows = yNum + 1;
            columns = xNum;
        }

        else if (movement == UIScrollView.Movement.Horizontal)
        {
            rows = xNum + 1;
            columns = yNum;
        }

        //最大数量
        m_maxNum = maxNum;

        //最大行数
        m_maxRows = maxNum / columns;
        // Row count rounded up, minus the visible rows, is the largest first visible row. Example:
        // vertical, xNum 3, yNum 4, maxNum 20: columns 3, 20 / 3 = 6 plus 1 for the remainder
        // gives 7, minus 4 gives pages 0 to 3.
        m_maxRows += maxNum % columns > 0 ? 1 : 0;

        if (movement == UIScrollView.Movement.Vertical)
            m_maxRows -= yNum;
        else if (movement == UIScrollView.Movement.Horizontal)
            m_maxRows -= xNum;

        //item(因为恒久的都是等于child的数量，child数量变化将为item列表重新增加赋值)
        //修改物体数量~~
        if (m_itemList.Count < rows * columns)
        {
            if (m_itemList.Count == 0)
            {
                itemPositionList.Clear();    //若没有子项则清楚位置信息
            }
            if (item != null)
            {
                m_scrollView.enabled = false;
                // Cloning resumes from the current pool size, so a short pool is only topped up.
                // Example: columns 3, four views: start row 1 and column 1 fill cells (1,1) and
                // (1,2), then the next row starts at column 0.
                int iStartRow = m_itemList.Count / columns;
                for (int i = iStartRow; i < rows; ++i)
                {
                    int iStartCol = m_itemList.Count % columns;
                    for (int j = iStartCol; j < columns; ++j)
                    {
                        GameObject newGo = Instantiate(item) as GameObject;
                        UIUtility.AddChild(m_gridTransform, newGo.transform);
                        if (newGo == null)
                        {
                            Debug.Log("des~~~~~~~~~~~~~");
                            yield break;
                        }
                        // Vertical layout puts column j along x and row i down negative y;
                        // horizontal swaps them so rows advance along x.
                        Vector3 newPos = Vector3.zero;
                        if (movement == UIScrollView.Movement.Vertical)
                        {
                            newPos.x = j * m_posParam.x;
                            newPos.y = -i * m_posParam.y;
                        }
                        else if (movement == UIScrollView.Movement.Horizontal)
                        {
                            newPos.x = i * m_posParam.x;
                            newPos.y = -j * m_posParam.y;
                        }
                        itemPositionList.Add(newPos);

                        // A clone whose root has no UIWidget gets a plain one, so the view and
                        // position lists stay the same length.
                        UIWidget widget = newGo.GetComponent<UIWidget>();
                        if (widget == null)
                        {
                            widget = newGo.AddComponent<UIWidget>();
                        }
                        m_itemList.Add(widget);

                        //item初始化位置调整
                        ResetPosition(m_itemList.Count - 1);
                    }
                }
                m_scrollView.enabled = true;
            }
            // A pool that was short ends here whether or not clones were made, so ResetPositions
            // or ForceUpdate run only when it was already full.
            yield break;
        }
        //item超过默认数量的情况下
        if (isReset)
        {
            // Resetting returns every view to its first slot and the list to its start; otherwise
            // views stay put and are refilled for the current row with the new item count.
            ResetPositions();
        }
        else
        {
            ForceUpdate();
        }
    }

    protected void LateUpdate()
    {
        UpdateItems(false);
    }

    /// <summary>
    /// Jumps straight to data row index: the scroll view moves index cells from its start and the
    /// clip offset moves by the opposite amount, the same pair NGUI scrolling changes.
    /// UICenterOnChild is paused during the jump and turned back on by a one-shot 0.1 s timer.
    /// </summary>
    public void SetIndex(int index)
    {
        if (centerOnChild != null)
        {
            centerOnChild.enabled = false;
        }
        Vector3 localPosition = scrollViewStartPosition;
        if (movement == UIScrollView.Movement.Vertical)
        {
            Vector3 motion = new Vector3(0, m_grid.cellHeight * index, 0);
            m_scrollViewTransform.localPosition = localPosition + motion;
            //拉伸下拉到达的顶点
            m_panel.clipOffset = new Vector2(panelOffPosition.x, panelOffPosition.y - motion.y);
        }
        else if (movement == UIScrollView.Movement.Horizontal)
        {
            Vector3 motion = new Vector3(-m_grid.cellWidth * index, 0, 0);
            m_scrollViewTransform.localPosition = localPosition + motion;
            //拉伸左滑到达的顶点
            m_panel.clipOffset = new Vector2(panelOffPosition.x - motion.x, panelOffPosition.y);
        }
        if (centerOnChild != null)
        {
            int timerId = 0;
            // timerId is assigned before the callback can run, so the closure removes this same
            // timer.
            timerId = TimerManager.Instance.Add(0.1f, 1, (str) =>
            {
                centerOnChild.enabled = true;
                TimerManager.Instance.Remove(timerId);
            }, null);
        }
    }
    /// <summary>
    /// Springs the panel to the start position plus the offset, zeroing axes the scroll view cannot
    /// move along, then calls UICenterOnChild.Recenter when the spring finishes.
    /// </summary>
    void CenterOn(Vector3 localOffset)
    {
        if (!m_scrollView.canMoveHorizontally)
        {
            localOffset.x = 0;
        }
        if (!m_scrollView.canMoveVertically)
        {
            localOffset.y = 0;
        }
        localOffset.z = 0;
        Vector3 localPosition = scrollViewStartPosition + localOffset;
        SpringPanel sp = SpringPanel.Begin(m_panel.gameObject, localPosition, centerOnChild.springStrength);
        sp.onFinished = new SpringPanel.OnFinished(centerOnChild.Recenter);
    }

    public void PreviousPage()
    {
        int panelIndex = m_panelIndex - 1;
        if (panelIndex >= 0)
        {
            ChangePage(panelIndex);
        }
    }
    /// <summary>
    /// Paging stops at m_maxRows here and at 0 in PreviousPage, while AddPage has no bounds;
    /// m_panelIndex changes only later, when UpdateItems sees the new scroll position.
    /// </summary>
    public void NextPage()
    {
        int panelIndex = m_panelIndex + 1;
        if (panelIndex <= m_maxRows)
        {
            ChangePage(panelIndex);
        }
    }
    public void AddPage(int addIndex)
    {
        ChangePage(m_panelIndex + addIndex);
    }

    /// <summary>
    /// Horizontal offsets are negative x because content moves left as the list advances, matching
    /// UpdateItems' start.x minus current.x.
    /// </summary>
    public void ChangePage(int pageIndex)
    {
        if (centerOnChild != null)
        {
            Vector3 localOffset = new Vector3();
            if (movement == UIScrollView.Movement.Vertical)
            {
                localOffset = new Vector3(0, m_grid.cellHeight * pageIndex, 0);
            }
            else if (movement == UIScrollView.Movement.Horizontal)
            {
                localOffset = new Vector3(-m_grid.cellWidth * pageIndex, 0, 0);
            }
            CenterOn(localOffset);
        }
        else
        {
            SetIndex(pageIndex);
        }
    }

    /// <summary>
    /// The cast truncates toward zero, so a distance of -30 with 100-unit cells still gives row 0.
    /// Out-of-range rows are clamped and the panel restriction turned on; within range it is off.
    /// </summary>
    public void UpdateItems(bool forceUpdate)
    {
        //处理滑动位置对于item的索引行数
        Vector3 currentPos = m_scrollViewTransform.localPosition;

        int panelIndex = 0;
        float xyPos = 0;

        if (movement == UIScrollView.Movement.Vertical)
        {
            xyPos = currentPos.y - scrollViewStartPosition.y;
            panelIndex = (int)(xyPos / m_grid.cellHeight);
        }
        else if (movement == UIScrollView.Movement.Horizontal)
        {
            xyPos = scrollViewStartPosition.x - currentPos.x;
            panelIndex = (int)(xyPos / m_grid.cellWidth);
        }

        //约束条件必须在屏幕内
        if (xyPos < 0 || panelIndex > m_maxRows)
        {
            if (panelIndex < 0)
                panelIndex = 0;
            else if (panelIndex > m_maxRows)
                panelIndex = m_maxRows;

            m_scrollView.restrictWithinPanel = true;
        }
        else
            m_scrollView.restrictWithinPanel = false;

        if (panelIndex != m_panelIndex || forceUpdate)
        {
            //动态revise行列对应关系，查找数据
            int diffRow = 0;
            int pIndex = 0;
            // Example: rows 5, panelIndex 7: pIndex 5, diffRow 2, so pooled rows 0 and 1 show data
            // rows 10 and 11 and rows 2 to 4 show 7, 8 and 9; each pooled row keeps data rows
            // equal to it modulo rows.
            if (rows != 0)
            {
                pIndex = panelIndex / rows;
                diffRow = panelIndex % rows;

            }
            pIndex *= rows;

            for (int i = 0; i < m_itemList.Count; ++i)
            {
                UIWidget widget = m_itemList[i];
                int row = i / columns;
                int column = i % columns;
                int realIndex = pIndex + row;

                //滑动到顶部和左侧第一行不做补充
                // 修正index
                if (row < diffRow)
                {
                    realIndex += rows;
                }

                int oldRowIndex = 0;
                // Only views with a row recorded by ResetPosition are touched, and unless forced
                // only when their data row differs; just the scroll-axis coordinate moves.
                if (rowIndexDic.TryGetValue(widget, out oldRowIndex))
                {
                    if (oldRowIndex != realIndex || forceUpdate)
                    {
                        //序号行数变化
                        rowIndexDic[widget] = realIndex;
                        //位置变化
                        Vector3 localPos = widget.transform.localPosition;
                        //判断行化刷新方向
                        if (movement == UIScrollView.Movement.Vertical)
                        {
                            localPos.y = -realIndex * m_grid.cellHeight;
                        }
                        else if (movement == UIScrollView.Movement.Horizontal)
                        {
                            localPos.x = realIndex * m_grid.cellWidth;
                        }
                        widget.transform.localPosition = localPos;
                        //当前item所在的列表坐标点m_index
                        int m_index = realIndex * columns + column;

                        //处理行数刷新回调响应，调用类对函数
                        widget.Invalidate(true);
                        // Data index is realIndex * columns + column; views past the item count
                        // are hidden and get no callback.
                        NGUITools.SetActive(widget.gameObject, m_index < m_maxNum);
                        if (m_index < m_maxNum)
                            OnItemChange(widget.transform.gameObject, m_index);
                    }
                }
            }
            m_panelIndex = panelIndex;
        }
    }

    /// <summary>
    /// The C# callback runs before the Lua one.
    /// </summary>
    private void OnItemChange(GameObject go, int index)
    {
        if (OnItemChangeCallBack != null)
            OnItemChangeCallBack(go, index);
        if (LuaItemChangeCallBack != null)
            LuaItemChangeCallBack.Call(go, index);
    }
}

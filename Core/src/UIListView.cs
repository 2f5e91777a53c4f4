using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///  可复用列表
/// </summary>
[ExecuteInEditMode]
[RequireComponent ( typeof ( UIPanel ) )]
[RequireComponent ( typeof ( UIScrollView ) )]
public class UIListView : MonoBehaviour {

    public delegate object GetInfoFunc(int index);
    /// <summary>
    /// 回调函数，获取条目的宽度/高度
    /// </summary>
    public delegate int ItemSizeDelegate( int index );
    public ItemSizeDelegate onGetItemSize;

    /// <summary>
    /// 根据ITEM的宽度或者高度显式设置可见条目
    /// </summary>
    public bool dynamicItemSize = false;
    /// <summary>
    /// 动态ITEMDESIGN位置
    /// </summary>
    public GameObject mDynamicSizeItem = null;

    /// <summary>
    /// 预制体，用于复制创建每个条目可复制复用的对象
    /// </summary>
    public GameObject mPrefabTem;
    /// <summary>
    /// 复制条目的父节点
    /// </summary>
    public Transform mItemParent;
    /// <summary>
    /// 是否重置条目父节点的位置
    /// </summary>
    public bool resetParentPos = false;
    [SerializeField, HideInInspector]
    protected int dataCount = 0;

    public GetInfoFunc mGetInfoFunc;

    public int itemSize = 100;
    public int itemWidth = 100;
    public int mRowCount = 1;
    public int maxInstanceCount = 10;

    protected List<UIListItem> mChildren = new List<UIListItem >();
    protected List<UIListItem> mCache = new List<UIListItem>();

    protected Transform mTran;
    protected UIScrollView mScrollView;
    protected UIPanel mPanel;
    protected Vector3 mOrcPos;

    private bool mFirstCache = false;

    public void SetGetInfoFunc( GetInfoFunc func )
    {
        mGetInfoFunc = func;
    }

    public object GetInfo(int index)
    {
        if (mGetInfoFunc != null )
        {
            return mGetInfoFunc( index );
        }
        return null;
    }

    public int GetCount()
    {
        return dataCount;
    }

    public UIPanel uiPanel 
    { 
        get 
        {
            if (mPanel == null)
            {
                mPanel = gameObject.GetComponent<UIPanel>();
            }

            return mPanel;
        }
    }

    public UIListItem GetCurCanSeeScript( int index )
    {
        UIListItem item = null;
        for ( int i = 0; i < mChildren.Count; ++i )
        {
            if ( mChildren[i].index == index )
            {
                if (mChildren[i].gameObject.activeInHierarchy)
                {
                    item = mChildren[i];
                }
                break;
            }
        }
        return item;
    }

    protected Vector3 parentPos
    {
        get
        {
            if( mItemParent == null ) return Vector3.zero;
            return mItemParent.localPosition;
        }
    }

    void Start () 
    {
        CacheComponent();
        //移动
        WrapContent();
        if (mScrollView != null)
        {
            mScrollView.GetComponent<UIPanel>().onClipMove = OnMove;
        }

        if( mPrefabTem != null )
        {
            //默认模板是隐藏状态
            mPrefabTem.SetActive( false );
        }

        if ( resetParentPos && mItemParent != null && mPanel != null && mScrollView != null)
        {
            switch ( mScrollView.movement )
	        {
                case UIScrollView.Movement.Horizontal:
                    break;
                case UIScrollView.Movement.Vertical:
                    Vector3 parentPos = mItemParent.localPosition;
                    parentPos.y = mPanel.baseClipRegion.y + mPanel.baseClipRegion.w/2;
                    mItemParent.localPosition = parentPos;
                    break;
	        }
        }
    }

    protected virtual void OnMove(UIPanel panel)
    {
        //移动
        WrapContent();
    }

    // 刷新现有的item位置
    public void FreshPosition()
    {
        UIListItem item = null;
        for ( int i = 0; i < GetChildInstanceCount(); ++i )
        {
            item = mChildren[i];
            if ( item != null )
            {
                item.tran.localPosition = GetPosition( item.index );
            }
        }

        WrapContent();
    }

    /// <summary>
    /// 缓存组件
    /// </summary>
    private void CacheComponent()
    {
        if( mFirstCache ) return;

        //坐标系
        mTran = transform;
        mOrcPos = mTran.localPosition;
        //Scroll组件
        if (mScrollView == null)
        {
            mScrollView = gameObject.GetComponent<UIScrollView>();
        }
        //Panel组件
        if( mPanel == null )
        {
            mPanel = gameObject.GetComponent<UIPanel>();
        }

        mFirstCache = true;
    }

    /// <summary>
    /// 展示界面中的item(移动后就会刷新现有的item显示)
    /// </summary>
    public void WrapContent()
    {
        float itemExtents = GetExtents();
        Vector3[] corners = mPanel.worldCorners;

        for (int i = 0; i < 4; ++i)
        {
            Vector3 v = corners[i];
            v = mTran.InverseTransformPoint(v);
            corners[i] = v;
        }

        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f) - parentPos;
        bool allWithinRange = true;

        UIListItem item = null;
        float distance = 0f;
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            item = mChildren[i];
            distance = GetDistance( item, center);

            if( distance > itemExtents)
            {
                if (mScrollView.movement == UIScrollView.Movement.Horizontal)
                {
                    ChangeToFront(item, ref allWithinRange);
                }
                else if (mScrollView.movement == UIScrollView.Movement.Vertical)
                {
                    ChangeToBack(item, ref allWithinRange );
                }
            }
            else if (distance < -itemExtents)
            {
                if (mScrollView.movement == UIScrollView.Movement.Horizontal)
                {
                    ChangeToBack(item, ref allWithinRange);
                }
                else if (mScrollView.movement == UIScrollView.Movement.Vertical)
                {
                    ChangeToFront(item, ref allWithinRange);
                }
            }

            mChildren.Sort( SortByIndex );
        }
        
        mScrollView.restrictWithinPanel = !allWithinRange;
        mChildren.Sort( SortByIndex );
    }

    protected void WrapContentDynamic()
    {
        Vector3[] localCorners = mPanel.worldCorners;
        for ( int i = 0; i < 4; ++ i )
        {
            Vector3 v = localCorners[i];
            v = transform.InverseTransformPoint( v );
            localCorners[i] = v;
        }

        float min = ( localCorners[0].y - itemSize );
        float max = ( localCorners[2].y + itemSize );
        Vector3 center = Vector3.Lerp( localCorners[0], localCorners[2], 0.5f );

        float itemExtends = itemSize * mRowCount * 0.5f;
        float totalExtends = itemExtends * 2;

        for ( int i = 0; i < mChildren.Count; ++i )
        {
            if ( mChildren[i] == null )
            {
                continue;
            }

            //获取现在的距离
            Transform t = mChildren[i].transform;
            float distance = t.localPosition.y - center.y;

            if ( distance < -itemExtends )
            {
                Vector3 pos = t.localPosition;
                pos.y += totalExtends;
                distance = pos.y - center.y;
            }

            else if ( distance > itemExtends )
            {
                Vector3 pos = t.localPosition;
                pos.y -= totalExtends;
                distance = pos.y - center.y;
            }

            //判断是否越界
            distance += ( mPanel.clipOffset.y - transform.localPosition.y );

            if ( ! UICamera.IsPressed( t.gameObject ) )
            {
                NGUITools.SetActive( t.gameObject, ( distance > min && distance < max ), false );
            }
        }
    }

    /// <summary>
    /// 设置item到前面 index+rowcount
    /// </summary>
    /// <param name="item"></param>
    /// <param name="allWithinRange"></param>
    protected virtual void ChangeToFront( UIListItem item, ref bool allWithinRange )
    {
        int minIndex = GetMinInstanceIndex();
        if ( minIndex > 0 )
        {
            item.index = minIndex - 1;
            item.tran.localPosition = GetPosition( item.index );
            item.OnInitItem();//重新刷新条目
        }
        else
        {
            int targetIndex = GetChildrenFront( item.index );
            if (targetIndex < item.index)
            {
                item.index = targetIndex;
                item.tran.localPosition = GetPosition( item.index );
                item.OnInitItem();//重新刷新条目
            }
            else
            {
                allWithinRange = false;
            }
        }
    }

    protected virtual void ChangeToBack( UIListItem item, ref bool allWithinRange )
    {
        int maxIndex = GetMaxInstanceIndex();
        if( maxIndex + 1 < dataCount)
        {
            item.index = maxIndex + 1;
            item.tran.localPosition = GetPosition( item.index );
            item.OnInitItem();//重新刷新条目
        }
        else
        {
            int targetIndex = GetChildrenBack( item.index );
            if( targetIndex > item.index )
            {
                item.index = targetIndex;
                item.tran.localPosition = GetPosition( item.index );
                item.OnInitItem();//重新刷新条目
            }
            else
            {
                allWithinRange = false;
            }
        }
    }

    /// <summary>
    /// 得到显示条目向左移动之后的INDEX
    /// </summary>
    /// <returns></returns>
    public int GetChildrenFront( int itemIndex )
    {
        //条目小于1-》返回自己
        if( mChildren.Count < 1 ) return itemIndex;

        List <UIListItem> children = new List <UIListItem>();
        for ( int i = 0; i < mChildren.Count; i++ )
        {
            children.Add( mChildren[i] );
        }

        children.Sort( SortByIndex );

        UIListItem minItem = mChildren[children.Count - 1];
        if ( minItem == null )
        {
            return itemIndex;
        }

        int targetIndex = itemIndex;
        for( int i = 0; i < children.Count; ++i )
        {
            UIListItem child = children[i];
            if ( child == null ) continue;

            if ( child.index <= targetIndex )
            {
                targetIndex = child.index + 1;
            }
        }
        //判断是否还有可以列表左移的余地
        if (targetIndex < itemIndex) return targetIndex;
        return itemIndex;
    }

    public List<UIListItem> GetChildren()
    {
        return mChildren;
    }

    /// <summary>
    /// 得到显示条目向右移动之后的INDEX
    /// </summary>
    /// <param name="itemIndex"></param>
    /// <returns></returns>
	public int GetChildrenBack( int itemIndex )
    {
        if( mChildren.Count < 1 ) return itemIndex;

        List <UIListItem> children = new List <UIListItem>();
        for ( int i = 0; i < mChildren.Count; i++ )
        {
            children.Add( mChildren[i] );
        }

        children.Sort( SortByIndex );

        UIListItem maxItem = children[0];
        if ( maxItem == null )
        {
            return itemIndex;
        }

        int targetIndex = itemIndex;
        for( int i = children.Count - 1; i >= 0; --i )
        {
            UIListItem child = children[i];
            if ( child == null ) continue;

            if( child.index >= targetIndex )
            {
                targetIndex = child.index - 1;
            }
        }

        if(targetIndex > itemIndex) return targetIndex;
        return itemIndex;
    } 

    /// <summary>
    /// 清理所有条目
    /// </summary>
	public virtual void Clear()
    {
        dataCount = 0;
        //先回收所有对象
        for ( int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            if( mChildren[i] != null )
            {
                mChildren[i].Clear();
            }
        }

        for( int i = mChildren.Count; i > 0; -- i )
        {
            //再销毁
            Destory( mChildren[ i-1 ] );
        }

        mChildren.Clear();
        //列表移到开始位置
        MoveToStart(true);
    }

    /// <summary>
    /// 通知条目刷新数据
    /// </summary>
    /// <param name="index"></param>
    public void ChangeItem( int index )
    {
        for ( int i = 0; i < mChildren.Count; ++i )
        {
            UIListItem item = mChildren[i];
            if ( item.index == index )
            {
                item.OnInitItem();
                break;
            }
        }
    }

    /// <summary>
    /// 通知条目刷新
    /// </summary>
    public void ChangeAllItem()
    {
        for ( int i = 0; i < mChildren.Count; ++ i )
        {
            UIListItem item = mChildren[i];
            item.OnInitItem();
        }
    }

    /// <summary>
    /// 在尾部添加一个条目
    /// </summary>
    public List<UIListItem> AddItem<T>( int count = 1, bool moveEnd = false) where T : UIListItem
    {
        if( count < 1 )
        {
            return null;
        }
        CacheComponent();

        //添加多个节点(根据专区条目个数判断是否存在临时对象)
        this.AddInstance<T>( count, dataCount);
        //显示列表条目的总位置
        dataCount += count;

        //排序数据
        mChildren.Sort( SortByIndex );

        for ( int i = 0; i < mChildren.Count; ++i )
        {
            UIListItem item = mChildren[i];
            if ( item == null )
            {
                continue;
            }

            //转换item的位置(重置条目的坐标)
            if ( item.index < dataCount - count)
            {
                continue;
            }

#if UNITY_EDITOR
            if ( Application.isPlaying )
            {
#endif
            item.tran.localPosition = GetPosition( item.index );
#if UNITY_EDITOR
            }
#endif
        }

        //最后添加的情况下移动到列表的末尾
        if( moveEnd )
        {
            MoveToEnd();
        }
        return mChildren;
    }

    public void AddNodeItem<T>() where T : UIListItem
    {
        this.AddInstance<T>(  1, dataCount);
        dataCount ++;
        mChildren.Sort( SortByIndex );
        for ( int i = 0; i < mChildren.Count; ++i )
        {
            UIListItem item = mChildren[i];
            if ( item == null )
            {
                continue;
            }
#if UNITY_EDITOR
            if ( Application.isPlaying )
            {
#endif
            item.tran.localPosition = GetPosition( item.index );
#if UNITY_EDITOR
            }
#endif
        }
    }

    /// <summary>
    /// 删除一个条目
    /// 最后结尾的对象回收（滑动更换的对象不能动，不然产生对象占位错乱的情况）
    /// 前面的cache回收，被删除的对象回收
    /// </summary>
    /// <param name="index"></param>
    public void RemoveItem(int index)
    {
        if (index < 0 || index >= dataCount ) return;

        int minIndex = GetMinInstanceIndex();//最小索引
        int maxIndex = GetMaxInstanceIndex();//最大索引

        //调整条目INDEX位置
        for ( int i = mChildren.Count; i > 0; i-- )
        {
            UIListItem item = mChildren[i-1];
            if (item == null ) continue;

            if ( item.index == index )
            {
                if ( dataCount - 1 > maxIndex )
                {
                    item.index = maxIndex;
                    item.tran.localPosition = GetPosition( item.index );
                }
                else if( minIndex > 0)
                {
                    item.index = minIndex - 1;
                    item.tran.localPosition = GetPosition( item.index );
                }
                else
                {
                    Destory( item );
                }
            }
            else if ( item.index > index )
            {
                item.index--;
                item.tran.localPosition = GetPosition( item.index );
            }
        }

        mChildren.Sort( SortByIndex );

        for ( int i = 0; i < mChildren.Count; i++ )
        {
            UIListItem item = mChildren[i];
            if ( item == null ) continue;

            if (item.index < index ) continue;

            if ( item.index == 0 )
            {
                item.tran.localPosition = Vector3.zero;
            }
        }

        dataCount --;
        WrapContent();
    }

    /// <summary>
    /// 插入一条界面数据
    /// </summary>
    /// <param name="index"></param>
    public void Insert<T>( int index, int count = 1 ) where T: UIListItem
    {
        if (index < 0 || index >= dataCount ) return;
        //替换原来没有的对象，不破坏目前已有的对象
        this.AddInstance<T>( count, index);
        dataCount += count;

        mChildren.Sort( SortByIndex );
        for ( int i = 0; i < mChildren.Count; ++i )
        {
            UIListItem item = mChildren[i];
            if ( item == null )
            {
                continue;
            }
            if ( item.index < index)
            {
                continue;
            }
#if UNITY_EDITOR
            if ( Application.isPlaying )
            {
#endif
            item.tran.localPosition = GetPosition( item.index );
#if UNITY_EDITOR
            }else{
                DestroyImmediate(item.gameObject);
            }
#endif
        }
    }

    /// <summary>
    /// 移动到列表的{开始}
    /// </summary>
    /// <param name="immediately"></param>
    public void MoveToStart( bool immediately = true)
    {
        if ( mTran == null)
        {
            return;
        }

        if ( !immediately )
        {
            SpringPanel.Begin( gameObject, mOrcPos, 13f ).strength = 8;
            return;
        }

        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            if( mChildren[i].index >= i && mChildren[i].index < imax) 
            {
                continue;
            }
            mChildren[i].index = (imax -i -1);
            mChildren[i].tran.localPosition = GetPosition( mChildren[i].index );
        }

        mChildren.Sort( SortByIndex );

        Vector3 adjust = mOrcPos - mTran.localPosition;
        mTran.localPosition += adjust;

        SpringPanel.Begin( gameObject, mOrcPos, 0 );
        Vector2 clipoffset = mPanel.clipOffset;
        clipoffset.x -= adjust.x;
        clipoffset.y -= adjust.y;
        mPanel.clipOffset = clipoffset;
    }

    /// <summary>
    /// 移动显示列表的到指定位置
    /// </summary>
    /// <param name="index">指定条目</param>
    /// <param name="immediately">立即移动，否则带动画</param>
    public void MoveTo( int index, bool immediately = true )
    {
        int imax = mChildren.Count;
        if (index <= 0)
        {
            MoveToStart( immediately );
            return;
        }
        else if (index >= dataCount - 1)
        {
            MoveToEnd( immediately );
            return;
        }

        Vector3 totalSize = Vector3.zero;
        if ( ! immediately )
        {
            //获取指定条目到开始的位置距离
            totalSize = GetTotalSize( 0, index );

            SpringPanel.Begin( gameObject, mOrcPos - totalSize, 13f ).strength = 8;
            return;
        }

        //指定条目到开始的位置
        totalSize = GetTotalSize( 0, index + 1 );

        //对比当前的位置距离
        Vector3 adjust = totalSize - ( mOrcPos - mTran.localPosition );
        switch ( mScrollView.movement )
        {
            case UIScrollView.Movement.Horizontal:
                if (Math.Abs(adjust.x) < mPanel.baseClipRegion.z)
                {
                    return;
                }
                adjust.x -= mPanel.baseClipRegion.z;
                break;
            case UIScrollView.Movement.Vertical:
                if (Math.Abs(adjust.y) < mPanel.baseClipRegion.w )
                {
                    return;
                }
                adjust.y += mPanel.baseClipRegion.w;
                break;
        }

        mTran.localPosition -= adjust;
        SpringPanel.Begin( gameObject, mTran.localPosition, 0 );

        Vector2 clipoffset = mPanel.clipOffset;
        clipoffset.x += adjust.x;
        clipoffset.y += adjust.y;
        mPanel.clipOffset = clipoffset;

        //可视界面的index范围
        int minShow = (index - imax) < 1 ? 0 : (index - imax + 1);
        int maxShow = ( minShow == 0 )? imax - 1 : index;

        mScrollView.UpdateScrollbars( false );

        for (int i = imax; i > 0; i-- )
        {
            UIListItem item = mChildren[ i - 1 ];
            if ( item == null )
            {
                continue;
            }
            //设定条目为指定条目的index前的条目数+条目总数
            if (item.index >= minShow && item.index <= maxShow)
            {
                continue;
            }

            item.index = maxShow - ( i - 1 );
            item.tran.localPosition = GetPosition( item.index );
        }

        mChildren.Sort( SortByIndex );

    }

    /// <summary>
    /// 移动显示列表的到最后
    /// </summary>
    /// <param name="immediately"></param>
    public void MoveToEnd( bool immediately = true)
    {
        //条目的总位置差
        Vector3 totalSize = GetTotalSize( 0, 0 );

        Vector3 adjust = totalSize - ( mOrcPos - mTran.localPosition );

        switch ( mScrollView.movement )
        {
            case UIScrollView.Movement.Horizontal:
                if ( Math.Abs( adjust.x ) < mPanel.baseClipRegion.z )
                {
                    return;
                }
                adjust.x -= mPanel.baseClipRegion.z;
                break;
            case UIScrollView.Movement.Vertical:
                if ( Math.Abs( adjust.y ) < mPanel.baseClipRegion.w )
                {
                    return;
                }
                adjust.y += mPanel.baseClipRegion.w;
                break;
        }

        if ( ! immediately )
        {
            SpringPanel.Begin( gameObject, mTran.localPosition - adjust, 13f ).strength = 8;
            return;
        }

        int imax = mChildren.Count;
        int minShow = dataCount - imax;
        int maxShow = dataCount - 1;

        for (int i = imax; i > 0; i--)
        {
            UIListItem item = mChildren[ i - 1 ];
            if ( item == null ) continue;

            if (item.index >= minShow && item.index <= maxShow )
            {
                continue;
            }

            item.index = maxShow - ( i - 1 );
            item.tran.localPosition = GetPosition( item.index );
        }

        mChildren.Sort(SortByIndex);

        mTran.localPosition -= adjust;
        SpringPanel.Begin( gameObject, mTran.localPosition, 0 );
        Vector2 clipoffset = mPanel.clipOffset;
        clipoffset.x += adjust.x;
        clipoffset.y += adjust.y;
        mPanel.clipOffset = clipoffset;
    }

    protected int SortByIndex( UIListItem left, UIListItem right)
    {
        return left.index.CompareTo( right.index );
    }

    /// <summary>
    /// 创建item
    /// </summary>
    /// <param name="count"></param>
    /// <param name="index"></param>
    protected void AddInstance<T>( int count, int index ) where T:UIListItem
    {
        if ( mPrefabTem == null || mItemParent == null ) return;

        if ( count <= 0 ) return;
        if (mChildren.Count >= maxInstanceCount)
        {
            int lastIndex = (mChildren.Count - 1);
            if (index <= mChildren[lastIndex].index)
            {
                mChildren[ lastIndex ].index = index;
            }

            for (int i = 0; i < lastIndex; ++i)
            {
                UIListItem item = mChildren[i];
                if (item == null) continue;

                if (item.index >= index)
                {
                    item.index++;
                }
            }

            AddInstance<T>( count - 1, index + 1 );
        }
        else
        {
            for ( int i = 0, imax = mChildren.Count; i < imax; ++i )
            {
                UIListItem item = mChildren[i];
                if (item == null) continue;

                if (item.index >= index)
                {
                    item.index++;
                }
            }

            T item1 = GetInstance<T>();
            if ( item1 == null )
            {
                Debug.LogError( "ExUIListView GetInstance error" );
                return ;
            }

            item1.index = index;
            this.mChildren.Add( item1 );
            AddInstance<T>( count - 1, index + 1 );
        }
    }

    /// <summary>
    /// 指定条目距离原始位置的位置
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    protected virtual Vector3 GetPosition( int index )
    {
        //条目下标不能超出界限
        if ( index < 0 || index >= dataCount )
        {
            return Vector3.zero;
        }
        if(dynamicItemSize)
        {
            //已添入子条目的高度
            int itemHeight = 0;
            if( onGetItemSize != null )
            {
                //添加父条目顺序
                for ( int i = 0; i < index; ++i )
                {
                    itemHeight += onGetItemSize( i );
                }
            }
            else{
                UIListItem item = mDynamicSizeItem.GetComponent<UIListItem>();
                if ( item != null )
                {
                    for ( int i = 0; i < index; i++ )
                    {
                        //赋予临时ITEMD的顺序索引
                        item.index = i;
                        itemHeight += item.GetWidthOrHeight();
                    }
                    item.index = -1;
                }
            }

            //重新计算控制父组件的滑动
            if( mScrollView == null )
            {
                mScrollView = gameObject.GetComponent<UIScrollView>();
            }
            //水平滚动
            if( mScrollView.movement == UIScrollView.Movement.Horizontal )
            {
                return new Vector3( itemHeight, 0f, 0f );
            }
            else if( mScrollView.movement == UIScrollView.Movement.Vertical )
            {
                return new Vector3(0, -itemHeight, 0f);
            }
        }

        if ( mScrollView == null )
        {
            return Vector3.zero;
        }

        switch ( mScrollView.movement )
        {
            case UIScrollView.Movement.Horizontal:
                if ( mRowCount > 1 )
                {
                    return new Vector3( (index / mRowCount * itemWidth), ( -index % mRowCount * itemSize ), 0f );
                }
                else
                {
                    return new Vector3( (index * itemSize), 0f, 0f );
                }
            case UIScrollView.Movement.Vertical:
                if ( mRowCount > 1 )
                {
                    return new Vector3( ( index % mRowCount * itemWidth ), ( ( -index / mRowCount ) * itemSize ), 0f );
                }
                else
                {
                    return new Vector3( 0, ( -index * itemSize ), 0f );
                }
            default:
                return Vector3.zero;
        }
    }

    /// <summary>
    /// 获取前端条目下标（最大条目下标）
    /// </summary>
    /// <returns></returns>
    public int GetMaxInstanceIndex()
    {
        if ( mChildren.Count < 1 )
        {
            return -1;
        }
        int index = -1;
        for (int i = 0, imax = mChildren.Count; i < imax; i ++ )
        {
            if (mChildren[i].index > index )
            {
                index = mChildren[ i ].index;
            }
        }
        return index;
    }

    /// <summary>
    /// 获取显示后末端条目的下标 (最小条目下标)
    /// </summary>
    /// <returns></returns>
    public int GetMinInstanceIndex()
    {
        if ( mChildren.Count < 1 )
        {
            return -1;
        }
        int index = dataCount;
        for ( int i = 0, imax = mChildren.Count; i < imax; i ++ )
        {
            if ( mChildren[i].index < index )
            {
                index = mChildren[i].index;
            }
        }
        return index;
    }

    /// <summary>
    /// 得到正确的EXTENTS
    /// </summary>
    /// <returns></returns>
    protected virtual float GetExtents()
    {
        //带有条目的宽度判断
        float extents = 0f;
        if ( dynamicItemSize )
        {
            //计算显示对象的总高度
            for ( int i = 0; i < mChildren.Count; i ++ )
            {
                extents += 0.5f * mChildren[i].GetWidthOrHeight();
            }
            return extents;
        }

        switch ( mScrollView.movement )
        {
            case UIScrollView.Movement.Horizontal:
                if ( mRowCount > 0 )
                {
                    if ( mChildren.Count % mRowCount == 0 )
                    {
                        extents = itemWidth * ( mChildren.Count / mRowCount ) * 0.5f;
                    }
                    else
                    {
                        extents = itemWidth * ( mChildren.Count / mRowCount + 1 ) * 0.5f;
                    }
                }
                else
                {
                    extents = itemWidth * mChildren.Count * 0.5f;
                }
                break;
            case UIScrollView.Movement.Vertical:
                if( mRowCount > 0 )
                {
                    if ( mChildren.Count % mRowCount == 0 )
                    {
                        extents = itemSize * ( mChildren.Count / mRowCount ) * 0.5f;
                    }
                    else
                    {
                        extents = itemSize * ( mChildren.Count / mRowCount + 1 ) * 0.5f;
                    }
                }
                else
                {
                    extents = itemSize * mChildren.Count * 0.5f;
                }
                break;
        }
        return extents;
    }

    /// <summary>
    /// 得到离本节条目的距离
    /// </summary>
    protected float GetDistance(UIListItem item, Vector3 center)
    {
        float distance = 0f;
        switch ( mScrollView.movement )
        {
            case UIScrollView.Movement.Horizontal:
                distance = item.tran.localPosition.x - center.x;
                break;
            case UIScrollView.Movement.Vertical:
                distance = item.tran.localPosition.y - center.y;
                break;
        }
        return distance;
    }

    /// <summary>
    /// 放入内存回收
    /// </summary>
    protected void Destory( UIListItem item )
    {
        if ( item == null ) return;
        item.gameObject.SetActive(false );
        item.gameObject.name = "cache";

        item.index = -1;
        if (mChildren.Contains( item ))
        {
            mChildren.Remove( item );
        }

        mCache.Add( item );
    }

    /// <summary>
    /// 获取回收条目
    /// </summary>
    /// <returns></returns>
    protected T GetInstance<T>() where T : UIListItem
    {
        T item = null;
        if ( mCache.Count > 0 )
        {
            int index = mCache.Count - 1;
            if (mCache[index] != null)
            {
                item = mCache[index] as T;
            }

            mCache.RemoveAt( index );

            if( item != null )
            {
                item.gameObject.SetActive(true);
                return item;
            }
        }

        GameObject obj = Instantiate( mPrefabTem ) as GameObject;
        obj.SetActive(true);

        Transform t = obj.transform;
        t.parent = mItemParent;
        t.localPosition = Vector3.zero;
        t.localEulerAngles = Vector3.zero;
        t.localScale = Vector3.one;

        item = obj.AddComponent<T>();
        //动态条目
        if ( dynamicItemSize && mDynamicSizeItem == null )
        {
            mDynamicSizeItem = Instantiate( mPrefabTem ) as GameObject;
            mDynamicSizeItem.name = "dynamic";
            mDynamicSizeItem.transform.SetParent( mPrefabTem.transform.parent );

            T tempItem = mDynamicSizeItem.AddComponent<T>();
            tempItem.isDynamicItemSize = dynamicItemSize;
            tempItem.mListParent = this;

            mDynamicSizeItem.SetActive( false );
        }

        item.isDynamicItemSize = dynamicItemSize;
        item.mListParent = this;
        return item;
    }

    /// <summary>
    /// 计算显示条目距离原位置的数量距离
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public Vector3 GetTotalSize( int index, int length = 0)
    {
        //条目的总距离
        Vector3 totalSize = Vector3.zero;
        int imax = dataCount;
        if ( length > 0 && ( index + length < dataCount ) )
        {
            imax = index + length;
        }

        Vector3 minPosition = GetPosition( index );
        Vector3 maxPosition = GetPosition( imax - 1 );

        totalSize = maxPosition - minPosition;
        switch( mScrollView.movement)
        {
            case UIScrollView.Movement.Horizontal:
                if ( dynamicItemSize )
                {
                    if ( onGetItemSize != null )
                    {
                        totalSize.x += onGetItemSize( imax - 1 );
                    }
                    else
                    {
                        totalSize.x += itemWidth;
                    }
                }
                else
                {
                    totalSize.x += mRowCount > 1 ? itemWidth : itemSize;
                }
                break;
            case UIScrollView.Movement.Vertical:
                if ( dynamicItemSize )
                {
                    if ( onGetItemSize != null )
                    {
                        totalSize.y -= onGetItemSize( imax - 1 );
                    }
                    else
                    {
                        totalSize.y -= itemSize;
                    }
                }
                else
                {
                    totalSize.y -= itemSize;
                }
                break;
        }
        return totalSize;
    }

    /// <summary>
    /// 获取显示条目的数量
    /// </summary>
    /// <returns></returns>
    public int GetChildInstanceCount()
    {
        return mChildren.Count;
    }

    public T GetInstance<T>( int index ) where T: UIListItem
    {
        if ( index < 0 || index >= mChildren.Count ) return null;

        return mChildren[index] as T;
    }

    /// <summary>
    /// 往前或往后移动列表
    /// </summary>
    /// <param name="num">正数往前移动  负数则往后移动</param>
    public void Move( int num )
    {
        int minIndex = GetMinInstanceIndex();
        if ( minIndex + num <= 0 )
        {
            MoveToStart();
            return;
        }
        int maxIndex = GetMaxInstanceIndex();
        if ( maxIndex >= dataCount - num )
        {
            MoveToEnd();
            return;
        }
        Vector2 moveOffset = Vector2.zero;
        //计算移动的面积
        //x轴依赖水平移动组件
        if ( mScrollView.movement == UIScrollView.Movement.Horizontal )
        {
            moveOffset += new Vector2( num * itemWidth , 0 );
        }
        else if ( mScrollView.movement == UIScrollView.Movement.Vertical )
        {
            moveOffset -= new Vector2( 0, num * itemSize );
        }

        mTran.localPosition -= new Vector3( moveOffset.x, moveOffset.y, 0 );
        SpringPanel.Begin( gameObject, mTran.localPosition, 0 );

        mPanel.clipOffset += moveOffset;

        //重置可见条目的坐标
        minIndex += num;
        maxIndex += num;

        for ( int i = mChildren.Count; i > 0; i-- )
        {
            UIListItem item = mChildren[ i - 1 ];
            if ( item == null )
            {
                continue;
            }

            if ( item.index >= minIndex && item.index <= maxIndex ) continue;

            item.index = maxIndex - ( i - 1 );
            item.tran.localPosition = GetPosition( item.index );
        }
    }

	/// <summary>
	/// Item到右侧距离
	/// </summary>
    public int ToRightDistance( Vector3 wordPos)
    {
        if ( mPanel == null )
        {
            return 0;
        }
        Vector3 pos = mTran.InverseTransformPoint( wordPos );
        return Mathf.FloorToInt( mPanel.localCorners[2].x - pos.x );
    }

    public void ResetPosition()
    {
        if ( mScrollView != null )
        {
            mScrollView.ResetPosition();
        }
    }
}

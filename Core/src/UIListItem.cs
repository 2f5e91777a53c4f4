/*
 * Base for a list cell used with UIListView: setting index to a new value keeps the old one,
 * renames the object to the number and marks it changed. From the second change on, MakeChange at
 * once runs Clear then OnInitItem. GetWidthOrHeight returns 0 unless overridden.
 */
using UnityEngine;

public abstract class UIListItem : MonoBehaviour
{
    protected int mOldIndex = -1;
    protected int mIndex = -1;
    protected Transform mTran;
    protected bool mChanged = false;
    public bool isDynamicItemSize = false;

    public UIListView mListParent;

    private bool mInit = false;

    public Transform tran
    {
        get
        {
            if (mTran == null) mTran = transform;
            return mTran;
        }
    }


    public int index
    {
        get
        {
            return mIndex;
        }

        set
        {
            if (mIndex != value)
            {
                mOldIndex = mIndex;
                mIndex = value;
                name = mIndex.ToString();
                mChanged = true;
                // The first assignment only marks the item changed, so the caller must run
                // MakeChange for it.
                if (mInit)
                    MakeChange();
                mInit = true;
            }
        }
    }

    public abstract void OnInitItem();

    public virtual void Clear() { }
    //反正最后一个UIListItem中一定会调用MakeChange方法，且应该注意的是在
    //MakeChange方法中一定要调用OnInitItem(初始化函数)
    public virtual int GetWidthOrHeight()
    {
        return 0;
    }

    public void MakeChange()
    {//index有变化时初始化
        if (mChanged)
        {
            Clear();
            OnInitItem();
            mChanged = false;
        }
    }
}

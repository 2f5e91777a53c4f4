/*
 * Applies one order value to this object's UIPanel, adding a panel if there is none, and to the
 * sortingOrder of every Renderer below it.
 */
using UnityEngine;

public class UIEffectDepth : MonoBehaviour {
    
    public int order;

    public int Depth{
        get{
            return getDepth();
        }
        set {

            setDepth(value);
        }
    }

    /// <summary>
    /// Changing order directly has no effect until setDepth or the Depth setter calls this.
    /// </summary>
    void fresh()
    {
        UIPanel panel = GetComponent<UIPanel>();
        if(panel==null)
        {
            panel = gameObject.AddComponent<UIPanel>();
        }
       
        panel.depth = order;
        panel.sortingOrder = order;
        freshRenderer(transform);
    }

    /// <summary>
    /// Recurses through all descendants, but skips a Renderer on this object itself.
    /// </summary>
    void freshRenderer(Transform trans)
    {
        for (int i=0;i<trans.childCount;i++)
        {
            if (trans.GetChild(i).GetComponent<Renderer>() != null)
            {
                trans.GetChild(i).GetComponent<Renderer>().sortingOrder = order;
            }

            freshRenderer(trans.GetChild(i));
            
        }
    }

    public void setDepth(int depth)
    {
        order = depth;
        fresh();
    }

    public int getDepth()
    {
        return order;
    }
}

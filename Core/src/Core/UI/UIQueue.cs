/*
 * Keeps UI items in a tree: each node wraps a component, has a layer, a parent and an ordered list
 * of children. AddSub appends a child with a global layer above its parent and siblings, renumbers
 * the siblings' local layers by list index, and then walks up the ancestors, pushing every later
 * sibling's global layer above the subtree just changed. RemoveSub detaches a child and renumbers
 * the local layers but leaves global layers as they are.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Core.UI
{
    public class UIQueue<T> where T:MonoBehaviour
    {
        protected T connectItem;
        protected UIQueue<T> preItem;
        protected UILayer layer;
        protected List<UIQueue<T>> subItems = new List<UIQueue<T>>();
        /// <summary>
        /// Reusable buffer for the recursive GetSubItems; it is cleared on every call, so a
        /// returned list is overwritten by the next call on the same node.
        /// </summary>
        protected List<UIQueue<T>> returnItems = new List<UIQueue<T>>();

        public UIQueue(T connectItem, UILayer layer)
        {
            this.connectItem = connectItem;
            this.layer = layer;
            if (layer != null && connectItem != null)
            {
                // Ties the layer to the wrapped component's GameObject, but only when both exist.
                layer.gameObject = connectItem.transform.gameObject;
            }
        }

        public T GetConnectItem()
        {
            return connectItem;
        }

        public void SetPreItem(UIQueue<T> ui)
        {
            preItem = ui;
        }

        public UIQueue<T> GetPreItem()
        {
            return preItem;
        }

        /// <summary>
        /// 添加子项
        /// </summary>
        public void AddSub(UIQueue<T> ui)
        {
            if (ui != null)
            {
                // Re-adding an existing child removes it first, so it moves to the end and takes
                // the top local index. ui.layer must be non-null. Example: parent global 5 with
                // children at 6 and 7 gives the new child 8 and local layer 2.
                if (subItems.Contains(ui))
                {
                    subItems.Remove(ui);
                }

                ui.layer.SetGlobalLayer(GetMaxGlobalLayer() + 1);
                ui.SetPreItem(this);
                subItems.Add(ui);
                UpdateSubLocalLayers();
                // Starts at this node rather than the new child, so this node's later siblings,
                // and those of each ancestor, are lifted above the grown subtree.
                UpdatePreItems(this);
            }
        }

        /// <summary>
        /// Walks up to the root. Siblings after rootItem in local order are renumbered one after
        /// another from the highest global layer in its subtree, so nothing later sits beneath it.
        /// </summary>
        protected void UpdatePreItems(UIQueue<T> rootItem)
        {
            if (rootItem != null && rootItem.preItem != null)
            {
                int preStartValue = rootItem.GetSubtreeMaxGlobalLayer();
                List<UIQueue<T>> localItems = rootItem.preItem.GetSubItems();
                foreach(UIQueue<T> temp in localItems)
                {
                    if (temp.layer.GetLocalLayer() > rootItem.layer.GetLocalLayer())
                    {
                        // Example: the root's subtree peaks at 10 and later siblings have local
                        // layers 2 and 3, so they get 11 and then 12, each next one following the
                        // last.
                        temp.layer.SetGlobalLayer(preStartValue + 1);
                        preStartValue = temp.layer.GetGlobalLayer();
                    }
                }
                UpdatePreItems(rootItem.preItem);
            }
            
        }

        /// <summary>
        /// Unlike GetMaxGlobalLayer, this recurses through all descendants.
        /// </summary>
        private int GetSubtreeMaxGlobalLayer()
        {
            int max = layer.GetGlobalLayer();
            foreach (UIQueue<T> temp in subItems)
            {
                if (temp != null)
                {
                    int value = temp.GetSubtreeMaxGlobalLayer();
                    max = value > max ? value : max;
                }
            }
            return max;
        }

        protected void UpdateSubLocalLayers()
        {
            for (int i = 0; i < subItems.Count;++i )
            {
                subItems[i].layer.SetLocalLayer(i);
            }
        }

        /// <summary>
        /// 获取当前界面所有子项的最大层级
        /// </summary>
        protected int GetMaxGlobalLayer()
        {
            int max = layer.GetGlobalLayer();
            foreach (UIQueue<T> temp in subItems)
            {
                if (temp != null)
                {
                    int value = temp.layer.GetGlobalLayer();
                    max = value > max ? value : max;
                }
            }
            return max;
        }

        /// <summary>
        /// 移除子项
        /// </summary>
        public bool RemoveSub(UIQueue<T> ui)
        {
            if (ui != null)
            {
                if (!subItems.Contains(ui))
                {
                    return false;
                }

                if (subItems.Remove(ui))
                {
                    ui.SetPreItem(null);
                    UpdateSubLocalLayers();
                    return true;
                }
                Debug.Log("RemoveSub Wrong:" + ui);
            }
            
            return false;
        }

        public void RemoveSelf()
        {
            if (preItem != null)
            {
                preItem.RemoveSub(this);
            }
        }

        public List<UIQueue<T>> GetSubItems()
        {
            return GetSubItems(false);
        }

        /// <summary>
        /// Without recursion it returns the live child list; with it, a depth-first pre-order list
        /// of all descendants.
        /// </summary>
        public List<UIQueue<T>> GetSubItems(bool recursionFind)
        {
            if (!recursionFind)
            {
                return subItems;
            }
            else
            {
                returnItems.Clear();
                foreach (UIQueue<T> temp in subItems)
                {
                    returnItems.Add(temp);
                    returnItems.AddRange(temp.GetSubItems(true));
                }

                return returnItems;
            }
        }
    }
}

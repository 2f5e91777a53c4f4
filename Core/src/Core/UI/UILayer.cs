/*
 * Abstract layer record for a UI node: a local layer for its position among siblings and a global
 * layer for overall order. Each setter stores the value and then calls a subclass hook.
 */
using UnityEngine;

namespace Core.UI
{
    public abstract class UILayer
    {
        protected int localLayer;
        /// <summary>
        /// int.MinValue stands for a global layer that has not been set yet.
        /// </summary>
        protected int globalLayer = int.MinValue;
        public GameObject gameObject;

        /// <summary>
        /// 监听父级节点变化
        /// </summary>
        protected abstract void UpdateLocalLayer();
        /// <summary>
        /// 监听上级、同级变化
        /// </summary>
        protected abstract void UpdateGlobalLayer();

        public void SetLocalLayer(int localValue)
        {
            localLayer = localValue;
            UpdateLocalLayer();
        }

        public void SetGlobalLayer(int globalValue)
        {
            globalLayer = globalValue;
            UpdateGlobalLayer();
        }

        public virtual int GetLocalLayer()
        {
            return localLayer;
        }
        public virtual int GetGlobalLayer()
        {
            return globalLayer;
        }
        /// <summary>
        /// Defaults to 0; subclasses may override it.
        /// </summary>
        public virtual int GetStartLayer()
        {
            return 0;
        }
    }
}

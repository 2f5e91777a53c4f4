/*
 * IUpdateable is a base class with empty virtual lifecycle hooks, marked with the
 * AutoRegisteToUpdate attribute. ISingleton adds a static Instance that builds T with new T() on
 * first access and returns the same object afterwards.
 */
using System;

namespace Core.Manager
{
    public class AutoRegisteToUpdate : Attribute { }

    [AutoRegisteToUpdate]
    public class IUpdateable
    {
        public virtual void Init() { }
        public virtual void Update() { }
        public virtual void FixedUpdate() { }
        public virtual void LateUpdate() { }
        public virtual void Dispose() { }
    }

    /// <summary>
    /// 单键
    /// </summary>
    public class ISingleton<T> : IUpdateable where T : class, new()
    {
        protected static T instance_;

        public static T Instance
        {
            get
            {
                // No locking guards this check; the instance is created on the first read.
                if (instance_ == null)
                {
                    instance_ = new T();
                }

                return instance_;
            }
        }
    }

}

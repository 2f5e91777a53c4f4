/*
 * Base component with empty Init, Dispose and Clear hooks; Unity's Start calls Init once.
 */
using UnityEngine;

namespace Core.Base
{
    public abstract class SceneObject : MonoBehaviour
    {
        public virtual void Init()
        {
        }

        public virtual void Dispose()
        {
        }

        public virtual void Clear()
        {
        }

        private void Start()
        {
            this.Init();
        }
    }

}

/*
 * Persistent scene object that keeps a serialized byte array and runs RootInit at startup.
 */
using UnityEngine;

namespace Core.Base
{
    public abstract class RootObject : SceneObject
    {
        /// <summary>
        /// 字节流
        /// </summary>
        [SerializeField]
        [HideInInspector]
        public byte[] scripts;

        protected abstract void RootInit();

        public override void Init()
        {
        }

        private void Start()
        {
            // The object survives scene loads, and RootInit runs only after that has been set.
            DontDestroyOnLoad(this);
            RootInit();
        }
    }
}

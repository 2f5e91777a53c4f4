/*
 * Turns a finished WWW load into a cache entry that keeps both the bundle and the AssetRootObject
 * component of its main GameObject. The bundle is renamed to the load path. GetData returns the
 * component, which is null when the main asset is not a GameObject or lacks the component.
 */
using Core.Base;
using UnityEngine;

namespace Core.Manager
{
    public class AssetBundleCacheInterpreter : BaseCacheInterpreter
    {
        public class AssetBundleCacheData : CacheData
        {
            protected AssetRootObject mainAsset;
            protected AssetBundle assetBundle;

            public AssetBundleCacheData(AssetBundle assetBundle, string path)
            {
                if (assetBundle != null)
                {
                    assetBundle.name = path;
                }

                // The main asset is read only when the bundle is not null.
                GameObject goObj = assetBundle != null ? assetBundle.mainAsset as GameObject : null;
                if (goObj != null)
                {
                    mainAsset = goObj.GetComponent<AssetRootObject>();
                }

                this.assetBundle = assetBundle;
            }

            /// <summary>
            /// 获得资源
            /// </summary>
            public override object GetData()
            {
                return mainAsset;
            }

            /// <summary>
            /// 释放所有资源，sence和ui的缓存
            /// </summary>
            public override void Dispose()
            {
                // The component is destroyed first. Unload(true) then releases the bundle together
                // with every object loaded from it.
                if (mainAsset != null)
                {
                    GameObject.DestroyImmediate(mainAsset, true);
                }
                if (assetBundle != null)
                {
                    assetBundle.Unload(true);
                }
            }
        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;
            if (www != null)
            {
                return new AssetBundleCacheData(www.assetBundle, path);
            }
            return null;
        }
    }
}

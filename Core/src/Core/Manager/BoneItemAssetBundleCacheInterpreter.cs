/*
 * Turns a finished WWW load into a cache entry holding the bundle and its main asset cast directly
 * to BoneItemComponent. Unlike the other interpreters, it does not rename anything to the path.
 * GetData returns the component, or null when the cast fails.
 */
using UnityEngine;
using Core.Base;

namespace Core.Manager
{
    public class BoneItemAssetBundleCacheInterpreter : BaseCacheInterpreter
    {
        public class BoneItemBundleCacheData : CacheData
        {
            protected BoneItemComponent boneItem;
            protected AssetBundle assetBundle;
            public BoneItemBundleCacheData(AssetBundle ab, string path)
            {
                assetBundle = ab;

                boneItem = ab != null ? ab.mainAsset as BoneItemComponent : null;
            }

            public override object GetData()
            {
                return boneItem;
            }

            public override void Dispose()
            {
                // The bundle is unloaded with true first. Unity's overloaded null check is false
                // for an object that unload already destroyed, so the destroy step runs only for a
                // component that survived.
                if (assetBundle != null)
                {
                    assetBundle.Unload(true);
                }
                if (boneItem != null)
                {
                    GameObject.DestroyImmediate(boneItem, true);
                }
            }
        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;
            if (www != null)
            {
                return new BoneItemBundleCacheData(www.assetBundle, path);
            }
            return null;
        }
    }
}

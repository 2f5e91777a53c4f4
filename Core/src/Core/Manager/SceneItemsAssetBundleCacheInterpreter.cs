using UnityEngine;

namespace Core.Manager
{
    public class SceneItemsAssetBundleCacheInterpreter : BaseCacheInterpreter
    {
        public class SceneAssetBundleCacheData : CacheData
        {
            protected AssetBundle assetBundle;

            public SceneAssetBundleCacheData(AssetBundle assetBundle, string path)
            {
                this.assetBundle = assetBundle;

                if (assetBundle != null)
                {
                    assetBundle.name = path;
                }
            }

            public override object GetData()
            {
                return assetBundle;
            }

            public override void Dispose()
            {
                if (assetBundle != null)
                {
                    // Passing true also destroys objects callers loaded from this bundle, so none
                    // may be in use at that point.
                    assetBundle.Unload(true);
                }
            }
        }

        public SceneItemsAssetBundleCacheInterpreter() : base()
        {

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new SceneAssetBundleCacheData(www.assetBundle, path);
            }

            return null;
        }
    }
}

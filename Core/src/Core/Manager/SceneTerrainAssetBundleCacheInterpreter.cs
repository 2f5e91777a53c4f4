using UnityEngine;

namespace Core.Manager
{
    public class SceneTerrainAssetBundleCacheInterpreter : BaseCacheInterpreter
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
                    // Passing true destroys objects already loaded from this bundle as well, so
                    // they must be out of use first.
                    assetBundle.Unload(true);
                }
            }
        }

        public SceneTerrainAssetBundleCacheInterpreter() : base()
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

using UnityEngine;

namespace Core.Manager
{
    public class UIAssetBundleCacheInterpreter : BaseCacheInterpreter
    {
        public class UIAssetBundleCacheData : CacheData
        {
            protected AssetBundle assetBundle;

            public UIAssetBundleCacheData(AssetBundle assetBundle, string path)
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
                    // Passing true also destroys objects loaded from the bundle, so anything built
                    // from them loses its assets.
                    assetBundle.Unload(true);
                }
            }
        }

        public UIAssetBundleCacheInterpreter() : base()
        {

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new UIAssetBundleCacheData(www.assetBundle, path);
            }

            return null;
        }
    }
}

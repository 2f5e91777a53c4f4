using System;
using UnityEngine;

namespace Core.Manager
{
    public class PrefabBundleCacheInterpreter : BaseCacheInterpreter
    {
        public class PrefabBundleCacheData : CacheData
        {
            protected GameObject mainAsset;
            protected AssetBundle assetBundle;

            public PrefabBundleCacheData(AssetBundle assetBundle, string path)
            {
                if (assetBundle != null)
                {
                    // The bundle takes the load path as its name.
                    assetBundle.name = path;
                }

                // A null bundle yields no main asset.
                UnityEngine.Object obj = assetBundle != null ? assetBundle.mainAsset : null;

                GameObject go = obj as GameObject;

                if (go != null)
                {
                    this.mainAsset = go;
                }

                this.assetBundle = assetBundle;
            }

            public override object GetData()
            {
                return mainAsset;
            }

            public override void Dispose()
            {
                if (mainAsset != null)
                {
                    // allowDestroyingAssets is true because the prefab is an asset from the
                    // bundle; this runs before the bundle is unloaded.
                    UnityEngine.Object.DestroyImmediate(mainAsset, true);
                }

                if (assetBundle != null)
                {
                    assetBundle.Unload(true);
                }
            }
        }

        public PrefabBundleCacheInterpreter() : base()
        {

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new PrefabBundleCacheData(www.assetBundle, path);
            }

            return null;
        }
    }
}

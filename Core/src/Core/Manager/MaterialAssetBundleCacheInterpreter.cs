using System;
using UnityEngine;

namespace Core.Manager
{
    public class MaterialAssetBundleCacheInterpreter : BaseCacheInterpreter
    {
        public class MaterialBundleCacheData : CacheData
        {
            protected Material material;
            protected AssetBundle assetBundle;

            public MaterialBundleCacheData(AssetBundle ab, string path)
            {
                this.assetBundle = ab;

                this.material = ab != null ? ab.mainAsset as Material : null;
            }

            public override object GetData()
            {
                return material;
            }

            public override void Dispose()
            {
                if (assetBundle != null)
                {
                    // Unload(true) runs first; Unity's overloaded null check then treats an
                    // already destroyed material as null, so the second step is skipped for it.
                    assetBundle.Unload(true);
                }

                if (this.material != null)
                {
                    UnityEngine.Object.DestroyImmediate(material, true);
                }
            }
        }

        public MaterialAssetBundleCacheInterpreter() : base()
        {

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new MaterialBundleCacheData(www.assetBundle, path);
            }

            return null;
        }
    }
}

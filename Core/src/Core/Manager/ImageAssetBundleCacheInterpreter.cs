using System;
using UnityEngine;

namespace Core.Manager
{
    public class ImageAssetBundleCacheInterpreter : BaseCacheInterpreter
    {
        public class ImageBundleCacheData : CacheData
        {
            protected Texture2D texture;
            protected AssetBundle assetBundle;

            public ImageBundleCacheData(AssetBundle ab, string path)
            {
                this.assetBundle = ab;

                // A main asset that is not a Texture2D leaves texture null while the bundle is
                // still kept for Dispose.
                this.texture = ab.mainAsset as Texture2D;
            }

            public override object GetData()
            {
                return texture;
            }

            public override void Dispose()
            {
                if (texture != null)
                {
                    // allowDestroyingAssets is true because the texture is an asset loaded from
                    // the bundle.
                    UnityEngine.Object.DestroyImmediate(texture, true);

                    texture = null;
                }

                if (assetBundle != null)
                {
                    assetBundle.Unload(true);
                }
            }
        }

        public ImageAssetBundleCacheInterpreter() : base()
        {

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new ImageBundleCacheData(www.assetBundle, path);
            }

            return null;
        }
    }
}

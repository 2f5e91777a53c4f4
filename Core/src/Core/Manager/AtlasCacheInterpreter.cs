/*
 * Turns a finished WWW load into a cache entry holding a UIAtlas, renamed to the load path. The
 * bundle's main asset may be a GameObject carrying the atlas component, or the atlas object
 * itself. GetData returns whichever was found, or null.
 */
using UnityEngine;
using Core.Base;

namespace Core.Manager
{
    public class AtlasCacheInterpreter : BaseCacheInterpreter
    {
        public class AtlasCacheData : CacheData
        {
            protected UIAtlas atlas;

            public AtlasCacheData(AssetBundle ab, string path)
            {
                // The GameObject form is tried first; only when the main asset is not a GameObject
                // is it cast straight to UIAtlas.
                GameObject atlaslObj = ab != null ? ab.mainAsset as GameObject : null;
                if (atlaslObj != null)
                {
                    atlas = atlaslObj.GetComponent<UIAtlas>();
                    atlas.name = path;                  
                }
                else
                {
                    atlas = ab != null ? ab.mainAsset as UIAtlas : null;
                    if (atlas != null)
                    {
                        atlas.name = path;
                    }                                  
                }
            }

            public override object GetData()
            {
                return atlas;
            }

            public override void Dispose()
            {
                if (atlas != null)
                {
                    // Called with allowDestroyingAssets, which Unity needs to destroy an asset
                    // object.
                    GameObject.DestroyImmediate(atlas, true);
                }
            }
        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;
            if (www != null)
            {
                return new AtlasCacheData(www.assetBundle, path);
            }
            return null;
        }
    }
}

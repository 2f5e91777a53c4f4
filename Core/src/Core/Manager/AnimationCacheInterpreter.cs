/*
 * Turns a finished WWW load into a cache entry holding the bundle's main asset as an
 * AnimationClip, renamed to the load path. A payload that is not a WWW yields null, and a null
 * bundle or a main asset of another type leaves the clip null. Dispose destroys the clip with
 * asset destruction allowed.
 */
using UnityEngine;

namespace Core.Manager
{
    /// <summary>
    /// 動畫的緩存
    /// </summary>
    public class AnimationCacheInterpreter : BaseCacheInterpreter
    {
        public class AnimationCacheData : CacheData
        {
            protected AnimationClip animationClip;
            public AnimationCacheData(AssetBundle ab, string path)
            {
                animationClip = ab != null ? ab.mainAsset as AnimationClip : null;
                if (animationClip != null)
                {
                    animationClip.name = path;
                }
            }

            public override object GetData()
            {
                return animationClip;
            }

            public override void Dispose()
            {
                if (animationClip != null)
                {
                    GameObject.DestroyImmediate(animationClip, true);
                }
            }

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;
            // The WWW cast fails for any other payload, and null is returned instead of an entry.
            if (www != null)
            {
                return new AnimationCacheData(www.assetBundle, path);
            }
            return null;
        }
    }
}

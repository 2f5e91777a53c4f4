/*
 * Turns a finished WWW load into a cache entry holding the bundle's main asset as an AudioClip,
 * renamed to the load path. A wrong asset type or null bundle leaves the clip null. Dispose
 * destroys the clip with asset destruction allowed.
 */
using UnityEngine;

namespace Core.Manager
{
    /// <summary>
    /// 音頻緩存轉換器
    /// </summary>
    public class AudioClipCacheInterpreter : BaseCacheInterpreter
    {
        public class AudioClipCacheData : CacheData
        {

            protected AudioClip audioClip;
            public AudioClipCacheData(AssetBundle ab, string path)
            {
                audioClip = ab != null ? ab.mainAsset as AudioClip : null;
                if (audioClip != null)
                {
                    audioClip.name = path;
                }
            }

            public override object GetData()
            {
                return audioClip;
            }

            public override void Dispose()
            {
                if (audioClip != null)
                {
                    GameObject.DestroyImmediate(audioClip, true);
                }
            }

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            // Payloads that are not a WWW give null rather than an entry.
            WWW www = data.data as WWW;
            if (www != null)
            {
                return new AudioClipCacheData(www.assetBundle, path);
            }
            return null;
        }
    }
}

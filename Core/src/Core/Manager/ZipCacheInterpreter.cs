/*
 * Interprete reads a finished WWW's bytes into a ZipCacheData whose constructor keeps nothing, so
 * GetData returns null and Dispose has no work; without a WWW it returns null.
 */
using UnityEngine;

namespace Core.Manager
{
    public class ZipCacheInterpreter : BaseCacheInterpreter
    {
        public class ZipCacheData : CacheData
        {
            public ZipCacheData(byte[] bytes, string path)
            {

            }


            public override object GetData()
            {
                return null;
            }

            public override void Dispose()
            {

            }
        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new ZipCacheData( www.bytes, path);
            }

            return null;
        }
    }
}

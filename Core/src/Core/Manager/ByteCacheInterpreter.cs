/*
 * Wraps the raw downloaded bytes of a WWW load in a LuaBytes object and returns it from GetData.
 * The path argument is ignored. Dispose only drops the reference.
 */
using UnityEngine;

namespace Core.Manager
{
    public class ByteCacheInterpreter : BaseCacheInterpreter
    {
        public class ByteCacheData : CacheData
        {
            protected LuaBytes bytes;

            public ByteCacheData(byte[] bytes, string path)
            {
                this.bytes = new LuaBytes(bytes);
            }

            public override object GetData()
            {
                return bytes;
            }

            public override void Dispose()
            {
                if (bytes != null)
                {
                    bytes = null;
                }
            }
        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;
            if (www != null)
            {
                return new ByteCacheData(www.bytes, path);
            }
            return null;
        }
    }
}

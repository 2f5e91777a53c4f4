using UnityEngine;

namespace Core.Manager
{
    public class TxtCacheInterpreter : BaseCacheInterpreter
    {
        public class TxtCacheData : CacheData
        {
            protected string text;

            /// <summary>
            /// The parameter is stored as the cached text.
            /// </summary>
            public TxtCacheData(string texture)
            {
                this.text = texture;
            }

            public override object GetData()
            {
                return text;
            }

            public override void Dispose()
            {
                if (text != null)
                {
                    text = null;
                }
            }
        }

        public TxtCacheInterpreter() : base()
        {

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new TxtCacheData(www.text);
            }

            return null;
        }
    }
}

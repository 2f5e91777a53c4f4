using System;
using UnityEngine;

namespace Core.Manager
{
    public class ImageCacheInterpreter : BaseCacheInterpreter
    {
        public class ImageCacheData : CacheData
        {
            protected Texture2D texture;

            public ImageCacheData(Texture2D texture, string path)
            {
                this.texture = texture;

                if (texture != null)
                {
                    // The path is written into the texture's name only when a texture was decoded.
                    texture.name = path;
                }
            }

            public override object GetData()
            {
                return texture;
            }

            public override void Dispose()
            {
                if (texture != null)
                {
                    UnityEngine.Object.DestroyImmediate(texture);
                }
            }
        }

        public ImageCacheInterpreter() : base()
        {

        }

        public override CacheData Interprete(LoadData data, string path)
        {
            WWW www = data.data as WWW;

            if (www != null)
            {
                return new ImageCacheData(www.texture, path);
            }

            return null;
        }
    }
}

/*
 * Lets a packed asset carry one main object plus named sub-objects, and hands out fresh copies of
 * them on demand. GetItem builds a name-to-object dictionary the first time it is called and
 * reuses it afterwards. CreateItem relies on that lookup, while CreateMainAsset clones mainItem
 * directly. Two subclasses add fields only: an empty items root and a terrain root holding
 * lightmaps, fog material, lightmap mode and raw map bytes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Core.Base
{
    /// <summary>
    /// 资源打包后，作为附属的Component挂在预设前集
    /// </summary>
    public class AssetRootObject : MonoBehaviour
    {
        /// <summary>
        /// Serialized sub-assets that GetItem and CreateItem look up by their object name.
        /// </summary>
        [SerializeField]
        [HideInInspector]
        /// <summary>
        /// 子物体
        /// </summary>
        public List<UnityEngine.Object> subItems;
        /// <summary>
        /// The object CreateMainAsset clones.
        /// </summary>
        [SerializeField]
        [HideInInspector]
        /// <summary>
        /// 主资源
        /// </summary>
        public UnityEngine.Object mainItem;
        /// <summary>
        /// 打包过程中如果修改的话，内存字典会呗打包进去。-╮(╯▽╰)╭
        /// </summary>
        [NonSerialized]
        [HideInInspector]
        Dictionary<string, UnityEngine.Object> itemDic;

        /// <summary>
        /// 打包方便修改用的接口
        /// </summary>
        public virtual void Pack()
        {
        }

        /// <summary>
        /// 根据名字获取物体
        /// </summary>
        /// <param name="name">名字</param>
        /// <returns>如果有则返回，没有返回null</returns>
        public UnityEngine.Object GetItem(string name)
        {
            // The dictionary is built only once, so sub-items added or renamed after the first
            // lookup are not seen.
            if (this.itemDic == null)
            {
                this.itemDic = new Dictionary<string, UnityEngine.Object>();
                if (this.subItems != null)
                {
                    foreach (var item in this.subItems)
                    {
                        // Indexer assignment overwrites, so with duplicate names the later entry
                        // in subItems wins.
                        this.itemDic[item.name] = item;
                    }
                }
            }

            UnityEngine.Object ret = null;
            // A missing name returns null rather than throwing; a null name makes TryGetValue
            // throw ArgumentNullException.
            if (this.itemDic.TryGetValue(name, out ret))
            {
                return ret;
            }
            return null;
        }

        /// <summary>
        /// 创建主要的资源物体，并改名成prefab名字
        /// </summary>
        /// <returns></returns>
        public UnityEngine.Object CreateMainAsset()
        {
            // The component's name is read first so the clone can take it in place of Unity's
            // "(Clone)" suffix.
            string name = this.name;
            UnityEngine.Object go = UnityEngine.Object.Instantiate(this.mainItem);
            go.name = name;
            return go;
        }

        /// <summary>
        /// 创建子资源物体
        /// </summary>
        /// <param name="itemName">物体名字</param>
        /// <returns>如果有则返回，没有返回null</returns>
        public UnityEngine.Object CreateItem(string itemName)
        {
            UnityEngine.Object item = this.GetItem(itemName);
            if (item != null)
            {
                // Each call makes a new instance, renamed to the requested name rather than
                // "Name(Clone)".
                UnityEngine.Object go = UnityEngine.Object.Instantiate(item);
                go.name = itemName;
                return go;
            }

            return null;
        }

        /// <summary>
        /// 获取所有子物体
        /// </summary>
        /// <returns></returns>
        public List<UnityEngine.Object> GetItems()
        {
            // Returns the serialized list itself, not a copy, so changing it changes this
            // component's data.
            return subItems;
        }
    }

    public class ItemsAssetRootObject : AssetRootObject
    {
    }

    public class TerrainAssetRootObject : AssetRootObject
    {
        /// <summary>
        /// 远光照贴图
        /// </summary>
        [SerializeField]
        [HideInInspector]
        public Texture2D[] lightmapFar;

        /// <summary>
        /// 近光照贴图
        /// </summary>
        [SerializeField]
        [HideInInspector]
        public Texture2D[] lightmapNear;

        /// <summary>
        /// 雾渲染
        /// </summary>
        [SerializeField]
        [HideInInspector]
        public Material fogSkyboxMaterial;

        [SerializeField]
        [HideInInspector]
        public LightmapsMode lightmapsMode;

        /// <summary>
        /// 打包时需要保存Terrain.TerrainData
        /// </summary>
        [SerializeField]
        [HideInInspector]
        public Byte[] mapData;

    }
}

/*
 * Pools and hands out the label, sprite and root GameObjects used to build text with embedded
 * icons. InitResouce starts the FaceIcon bundle load, builds three pools and makes a hidden holder
 * under the app root or, failing that, the fight scene root. FaceIconLoadDone stores the face
 * atlas and the Image and Label templates, then chains a GlobalAsset load whose callback keeps the
 * font. SetText takes a root from the pool, gives it a configured LabelWithImage and turns a Lua
 * table of links into HyperLink entries before laying out the text. RecyclingImgAndLab sends a
 * built tree's labels, sprites and root back to their pools under the hidden holder.
 */
#region

using System.Collections.Generic;
using Core.Base;
using UnityEngine;

#endregion

namespace Core.Manager
{
    public class LabelWithImageManager : ISingleton<LabelWithImageManager>
    {

        #region 缓存数据

        /// <summary>
        /// Set by FaceIconLoadDone and passed to each LabelWithImage as its icon atlas in SetText.
        /// </summary>
        private UIAtlas faceAtlas;
        /// <summary>
        /// Filled by GlobalAssetLoadDone and assigned as the bitmap font of each label that
        /// CreateLabel clones.
        /// </summary>
        private UIFont trueFont;

        /// <summary>
        /// Templates cloned by CreateImage and CreateLabel; both stay null until FaceIconLoadDone
        /// has run.
        /// </summary>
        private GameObject imageBase;
        private GameObject labelBase;
        /// <summary>
        /// Inactive holder for recycled objects: anything parented under it stops rendering while
        /// it waits in a pool.
        /// </summary>
        private GameObject parentObj;

        /// <summary>
        /// Three pools, one for labels, one for sprites and one for LabelWithImage roots, each
        /// given the matching Create method as its factory.
        /// </summary>
        private Pool labelCache;
        private Pool imageCache;
        private Pool rootCache; 

        #endregion


        #region 类方法

        public LabelWithImageManager()
        {
        }

        public override void Dispose()
        {

        }

        #endregion


        #region 资源加载

        /// <summary>
        /// Must run before SetText, GetLabel, GetImage or RecyclingImgAndLab, since they use the
        /// pools and parentObj created here. The pools exist at once, but their factories clone
        /// templates that only FaceIconLoadDone fills in.
        /// </summary>
        public void InitResouce()
        {
            ISingleton<CacheManager>.Instance.LoadAsset(
                FileUtility.GetUIPath("FaceIcon"),
                2,
                AssetType.ASSET_BUNDLE,
                CacheType.FOREVER_EXIST,
                FaceIconLoadDone);
            labelCache = new Pool(CreateLabel);
            imageCache = new Pool(CreateImage, imageBase);
            rootCache = new Pool(CreateObj);

            parentObj = new GameObject("LabelWithImageParent");

            // Deactivating the holder hides every pooled object parented beneath it.
            UIUtility.SetActive(parentObj, false);
            // Prefers AppRoot as the parent; when no AppRoot instance exists, the holder goes
            // under SceneRoot instead.
            if (Root.AppRoot.GetInstance() != null)
            {
               
                UIUtility.AddChild(Root.AppRoot.GetInstance().gameObject, parentObj);
            }
            else
            {
                UIUtility.AddChild(Fight.Core.SceneRoot.GetInstance().gameObject, parentObj);
            }
        }

        /// <summary>
        /// A null obj is ignored. Children are moved under the hidden holder before the root itself
        /// is recycled, so a reused root comes back without old labels or sprites.
        /// GetComponentsInChildren is called without includeInactive, so only active labels and
        /// sprites are collected.
        /// </summary>
        public void RecyclingImgAndLab(GameObject obj)
        {
            if (obj != null)
            {
                
                var labelArr = obj.GetComponentsInChildren<UILabel>();
                for (int i = 0; i < labelArr.Length; i++)
                {
                    // Blank text and zero width so a reused label starts empty.
                    labelArr[i].text = string.Empty;
                    labelArr[i].width = 0;
                    labelArr[i].transform.SetParent(parentObj.transform);
                    labelCache.Recycle(labelArr[i].gameObject);
                }

                var imageArr = obj.GetComponentsInChildren<NUISprite>();
                for (int i = 0; i < imageArr.Length; i++)
                {
                    imageArr[i].transform.SetParent(parentObj.transform);
                    imageCache.Recycle(imageArr[i].gameObject);
                }
                obj.transform.SetParent(parentObj.transform);
                rootCache.Recycle(obj);
            }
        }

        /// <summary>
        /// Clones the label template and applies trueFont; the obj argument is not used.
        /// </summary>
        private GameObject CreateLabel(object obj)
        {
            GameObject go = Object.Instantiate(labelBase) as GameObject;

            UILabel lab = go.GetComponent<UILabel>();
            if (lab != null)
            {
                lab.bitmapFont = trueFont;
            }

            return go;
        }

        public GameObject GetLabel()
        {
            return labelCache.GetItem() as GameObject;
        }

        private GameObject CreateImage(object obj)
        {
            return Object.Instantiate(imageBase) as GameObject;
        }

        public GameObject GetImage()
        {
            return imageCache.GetItem() as GameObject;
        }
        /// <summary>
        /// Roots start as plain empty objects; SetText adds the LabelWithImage component the first
        /// time a root is used.
        /// </summary>
        private GameObject CreateObj(object obj)
        {
            return new GameObject("LabelWithImage");
        }

        /// <summary>
        /// Returns null and takes nothing from the pool when text is empty or parent is null.
        /// offsetY is stored negated, so offsetY 10 gives maxPosY -10. idList is read as a 1-based
        /// Lua array from 1 to Count. Each entry is a table with type, text and color keys, and
        /// type goes through int.Parse, which throws FormatException on a non-numeric value.
        /// </summary>
        public LabelWithImage SetText(string text, LuaInterface.LuaTable idList, GameObject parent, int fontSize, int maxWide, int offsetX, int offsetY,
                                      int pX, int pY, LuaInterface.LuaFunction func)
        {
            if (!string.IsNullOrEmpty(text) && parent != null)
            {
                var go = rootCache.GetItem() as GameObject;
                UIUtility.AddChild(parent, go);

                LabelWithImage lwi = go.GetComponent<LabelWithImage>();
                // A recycled root already carries the component, so only a fresh root needs
                // AddComponent; Init is called either way to reset it.
                if (lwi == null)
                {
                    lwi = go.AddComponent<LabelWithImage>();
                }
                lwi.Init();
                lwi.msgTrans = go.transform;
                lwi.fontSize = fontSize;
                lwi.maxPosX = offsetX;
                lwi.maxPosY = -offsetY;
                lwi.PaddingX = pX;
                lwi.PaddingY = pY;
                lwi.MaxLineWidth = maxWide;
                lwi.iconAtlas = faceAtlas;
                lwi.callBack = func;
                var ls = new List<HyperLink>();
                for (int i = 1; i <= idList.Count; i++)
                {
                    var hl = new HyperLink();
                    var li = (LuaInterface.LuaTable)idList[i];
                    // Null entries are skipped and add no HyperLink.
                    if (li != null)
                    {
                        hl.type = int.Parse(li["type"].ToString());
                        hl.tab = li;
                        hl.linkTxt = li["text"].ToString();
                        hl.color = li["color"].ToString();
                        ls.Add(hl);
                    }
                }
                lwi.linkList = ls;
                // Called last, after every setting and linkList above are in place.
                lwi.SetText(text);
                return lwi;
            }
            return null;  
        }

        #endregion



        /// <summary>
        /// The atlas is fetched from AtlasManager by name, not from the loaded bundle. GlobalAsset
        /// is requested only when this load yields an AssetRootObject, so trueFont stays unset if
        /// the FaceIcon load fails.
        /// </summary>
        private void FaceIconLoadDone(LoadData data)
        {
            AssetRootObject rootObj = data.data as AssetRootObject;
            if (rootObj != null)
            {
                faceAtlas = Singleton<AtlasManager>.instance.GetUIAtlas("FaceAtlas");
                imageBase = rootObj.GetItem("Image") as GameObject;
                labelBase = rootObj.GetItem("Label") as GameObject;

                ISingleton<CacheManager>.Instance.LoadAsset(
                    FileUtility.GetUIPath("GlobalAsset"),
                    2,
                    AssetType.ASSET_BUNDLE,
                    CacheType.FOREVER_EXIST,
                    GlobalAssetLoadDone
                    );
            }
        }

        /// <summary>
        /// Keeps the UIFont of the zh_CN_Black item and returns quietly if data, its root object or
        /// that item is missing.
        /// </summary>
        private void GlobalAssetLoadDone(LoadData data)
        {
            if (data == null)
                return;
            AssetRootObject rootObj = data.data as AssetRootObject;
            if (rootObj != null)
            {
                var assetObj = rootObj.GetItem("zh_CN_Black") as GameObject;
                if (assetObj != null)
                {
                    trueFont = assetObj.GetComponent<UIFont>();
                }
            }
        }
    }
}

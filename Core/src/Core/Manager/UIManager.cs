/*
 * Keeps UI-wide state: the root set once by UIInit, a default font, and extra fonts looked up by
 * name. ChangeShowingUI builds a bundle path and asks CacheManager to load it. The load's
 * completion goes to UILoadDone, which records the loaded root object and passes its main asset to
 * the Lua handler from the most recent ChangeShowingUI call. CreateItem then builds named items
 * from that recorded object.
 */
using UnityEngine;

using System.Collections.Generic;
using LuaInterface;
using Core.Base;

namespace Core.Manager
{

    public class UIManager : ISingleton<UIManager>
    {
        private UILuaRoot root = null;

        private UIFont font;

        private Dictionary<string, UIFont> fontDic = new Dictionary<string, UIFont>();  

        private AssetRootObject showingUI = null;
        private LuaFunction doneHandler = null;

        public UIManager()
        {
        }

        /// <summary>
        /// 初始化UIManager，设置UI根节点
        /// </summary>
        public void UIInit(UILuaRoot root)
        {
            // Only the first root is kept. Later calls log an error and leave it unchanged.
            if (this.root == null)
            {
                this.root = root;
                return;
            }
            DebugPro.LogError(DebugProPriority.SYSTEM, "UIMananger can not been init twice!");
        }

        public UILuaRoot GetRoot()
        {
            return root;
        }
        
        /// <summary>
        /// 设置字体
        /// </summary>
        public void SetFont(GameObject fontGo)
        {
            // A null object is ignored, and the previously set font is kept.
            if (fontGo != null)
            {
                font = fontGo.GetComponent<UIFont>();
            }
        }

        /// <summary>
        /// 获取字体
        /// </summary>
        public UIFont GetFont()
        {
            return font;
        }

        /// <summary>
        /// 额外字体处理
        /// </summary>
        public void SetExtraFont(string fontName, GameObject fontGo)
        {
            if (fontGo != null)
            {
                // Setting the same name again replaces the earlier font. A null object is ignored.
                fontDic[fontName] = fontGo.GetComponent<UIFont>();
            }
        }

        public UIFont GetExtraFont(string fontName)
        {
            UIFont font = null;
            // An unknown name returns null.
            fontDic.TryGetValue(fontName, out font);
            return font;
        }
        
        public override void Dispose()
        {
        }

        /// <summary>
        /// 加载UI
        /// </summary>
        /// <param name="name"></param>
        /// <param name="existForever">true将一直存在，false将在ui切换时删除</param>
        /// <param name="doneHandler">加载完成的回调</param>
        public void ChangeShowingUI(string name, bool existForever, LuaFunction doneHandler)
        {
            // Only one handler is stored. If a second load starts before the first completes, the
            // first completion calls the newer handler.
            this.doneHandler = doneHandler;
            // The path is "ui/" followed by the name, then the version string and the bundle
            // extension from FileUtility.
            string abPath = "ui/" + name + FileUtility.GetFileVertion()+ FileUtility.GetAssetBundleExtention();
            if (existForever)
            {
                CacheManager.Instance.LoadAsset(abPath, 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, UILoadDone);
            }
            else
            {
                // Assets cached under UNLOAD_ON_UI_CHANGE are cleared before the new UI is loaded
                // into the same cache. Assets loaded with existForever go to FOREVER_EXIST and are
                // not cleared here.
                CacheManager.Instance.ClearData(CacheType.UNLOAD_ON_UI_CHANGE);
                CacheManager.Instance.LoadAsset(abPath, 2, AssetType.ASSET_BUNDLE, CacheType.UNLOAD_ON_UI_CHANGE, UILoadDone);
            }
        }

        private void UILoadDone(LoadData data)
        {
            // If the loaded data is not an AssetRootObject, showingUI becomes null, and CreateItem
            // will return null until a later load succeeds.
            showingUI = data.data as AssetRootObject;
            if (showingUI != null)
            {
                if (doneHandler != null)
                {
                    doneHandler.Call(new object[] { showingUI.CreateMainAsset() });
                }
            }
            else
            {
                if (doneHandler != null)
                {
                    // When the load fails, the handler is called with no arguments, so Lua can
                    // tell failure apart from success.
                    doneHandler.Call();
                }
            }
        }
        public UnityEngine.Object CreateItem(string name)
        {
            // Items come from the last completed load, not from a load that is still pending.
            if (showingUI != null)
            {
                return showingUI.CreateItem(name);
            }
            else
            {
                return null;
            }
        }
    }
}

/*
 * Pools the on-screen plates that show a name, blood bar and icon above entities or transforms,
 * and tracks which plates are live. The constructor starts the GlobalAsset load, whose callback
 * keeps the Lifebar template, task icon and art font in static fields, and makes a parent under
 * "UI Root/Camera/AppRoot". Every AddLifeBar overload builds on a base that takes a Lifebar from
 * the pool, attaches it, clears its data and adds it to lifebarList. FixedUpdate ticks each listed
 * bar and applies the main role's PK icon once. RemoveLifeBar returns a bar to the pool, while
 * DestroyLifbar and the pool's release callback destroy it.
 */
#region

using System.Collections.Generic;
using Core.Base;
using UnityEngine;

#endregion

namespace Core.Manager
{
    /// <summary>
    /// UI界面管理
    /// </summary>
    public class LifebarMananger : ISingleton<LifebarMananger>
    {
        #region 缓存数据

        /// <summary>
        /// Static so other code can read them without the instance. While lifeBarObj is null, every
        /// AddLifeBar overload returns null.
        /// </summary>
        public static GameObject parentObj = null;
        public static GameObject lifeBarObj;
        public static GameObject atlasObj;
        /// <summary>
        /// Lua hook called with an NPC id; AddLifeBar then reads the hook's answer back from the
        /// CommandManager data "c287"/"info".
        /// </summary>
        public LuaInterface.LuaFunction getNpcHasTask;

        /// <summary>
        /// Written by both enter-scene handlers registered in Init.
        /// </summary>
        public static int curSceneID;

        public static GameObject artfont2 = null;
        
        /// <summary>
        /// Pool of Lifebar objects; the constructor sets its range to 1 and registers DestroyObj as
        /// its release callback.
        /// </summary>
        private Pool poolCache;

        /// <summary>
        /// Bars currently shown; FixedUpdate ticks exactly these, and RemoveLifeBar, DestroyLifbar
        /// and DestroyObj take bars out.
        /// </summary>
        private List<Lifebar> lifebarList = new List<Lifebar>(); 
        

        #endregion

        #region 类方法
        /// <summary>
        /// Latch set once the PK icon has been applied; nothing in this class resets it.
        /// </summary>
        private bool IsPkLifeBar = false;
        public bool IsGetRoleInfo = false;
        public LifebarMananger()
        {

            // Loading starts at construction, so bars requested before GlobalAssetLoadDone runs
            // come back null.
            ISingleton<CacheManager>.Instance.LoadAsset(
                FileUtility.GetUIPath("GlobalAsset"),
                2,
                 AssetType.ASSET_BUNDLE,
                CacheType.FOREVER_EXIST,
                GlobalAssetLoadDone
                );

            parentObj = new GameObject("LifebarParent");
            // The parent is found by scene path, so it attaches wherever "UI Root/Camera/AppRoot"
            // resolves when the manager is built.
            UIUtility.AddChild(GameObject.Find("UI Root/Camera/AppRoot"), parentObj);
            poolCache = new Pool(typeof(Lifebar));
            poolCache.SetRange(1);
            poolCache.SetReleasseFunc(DestroyObj);
        }
        /// <summary>
        /// Tried on every FixedUpdate until it succeeds. It needs IsGetRoleInfo, a main role and
        /// that role's lifeBar, then shows the PK icon when PkMode equals 3. After the first
        /// success, later PkMode changes are not applied here.
        /// </summary>
        void SetPkLifeBar()
        {
           
            if (!IsPkLifeBar && IsGetRoleInfo && ISingleton<EntityManager>.Instance.mainRole != null)
            {
                if (ISingleton<EntityManager>.Instance.mainRole.lifeBar != null)
                {
                    ISingleton<EntityManager>.Instance.mainRole.lifeBar.SetPkIcon(ISingleton<EntityManager>.Instance.mainRole.PkMode == 3);
                    IsPkLifeBar = true;
                }
               
            }
        }
        public void Init()
        {
            // Both messages lead to the same result: curSceneID takes the scene from the response.
            ISingleton<CommandManager>.Instance.AddListener(MessageCode.EnterSceneOK, EnterNewScene);
            ISingleton<CommandManager>.Instance.AddListener(MessageCode.OnEnterScene, EnterNewScene2);
        }
       

        public override void Dispose()
        {
            
        }

        #endregion


        #region 获取和归还
        private void EnterNewScene(CommandData data)
        {
            PBMessage.EnterSceneOK_response re = data.GetPBProtocolContent<PBMessage.EnterSceneOK_response>();
            // Content that comes back null leaves curSceneID unchanged.
            if (re != null)
            {
                curSceneID = re.scene;
            }
        }
        private void EnterNewScene2(CommandData data)
        {
            PBMessage.OnEnterScene_response re = data.GetPBProtocolContent<PBMessage.OnEnterScene_response>();
            if (re != null)
            {
                curSceneID = re.scene;
            }
        }
        /// <summary>
        /// Fills the static template fields. When the zh_CN_Black item exists, its UIFont is
        /// applied to the labels of the Lifebar template.
        /// </summary>
        private void GlobalAssetLoadDone(LoadData data)
        {
            if (data == null)
                return;
            AssetRootObject rootObj = data.data as AssetRootObject;
            if (rootObj != null)
            {
                lifeBarObj = rootObj.GetItem("Lifebar") as GameObject;
                atlasObj = rootObj.GetItem("TaskIcon") as GameObject;
                var assetObj = rootObj.GetItem("zh_CN_Black") as GameObject;
                artfont2 = rootObj.GetItem("ArtFont2") as GameObject;
                if (assetObj != null)
                {
                    UIUtility.SetUILabelFont(lifeBarObj, assetObj.GetComponent<UIFont>(), null);
                }
            }
        }

        /// <summary>
        /// Plate for an NPC: blood hidden and npcID stored. When the Lua hook is set, it is called
        /// with the id and the icon name and gray flag are read from "c287"; casting those table
        /// values to string and bool throws if they have other types.
        /// </summary>
        public Lifebar AddLifeBar(int npcID, Fight.Core.Entity entity, float height,string name)
        {
            Lifebar lifeBar = AddLifeBar(entity, height);
            if (lifeBar == null)
                return null;
            lifeBar.SetName(name);
            lifeBar.SetShowBlood(false);
            lifeBar.npcID = npcID;
            if (getNpcHasTask != null)
            {
                getNpcHasTask.Call((double)npcID);
                var dataObj = (LuaInterface.LuaTable)ISingleton<CommandManager>.Instance.GetData("c287", "info");
                if (dataObj != null)
                {
                    lifeBar.SetShowIcon((string)dataObj["iconName"],(bool)dataObj["isGray"]);
                }
            }
            return lifeBar;
        }
        /// <summary>
        /// Plate for a dropped item: follows trans's parent, shows only the name, npcID stays 0.
        /// </summary>
        public Lifebar AddDropItemName(UnityEngine.Transform trans, float height, string name)
        {
            Lifebar lifeBar = AddLifeBar(trans, height);
            if (lifeBar == null)
                return null;
            lifeBar.SetName(name);
            lifeBar.SetShowBlood(false);
            lifeBar.npcID = 0;
            return lifeBar;
        }
        /// <summary>
        /// roleID is set after the base call, because the base call resets it to 0.
        /// </summary>
        public Lifebar AddLifeBar(long roleID, Fight.Core.Entity entity, float height, string name,bool isShowBlood)
        {
            Lifebar lifeBar = AddLifeBar(entity, height, name, isShowBlood);
            if (lifeBar == null)
                return null;
            lifeBar.roleID = roleID;
            return lifeBar;
        }
        public Lifebar AddLifeBar(Fight.Core.Entity entity,float height,string name, bool isShowBlood)
        {
            Lifebar lifeBar = AddLifeBar(entity, height);
            if (lifeBar == null)
                return null;
            lifeBar.SetName(name);
            lifeBar.SetShowBlood(isShowBlood);
            lifeBar.npcID = 0;
            return lifeBar;
        }

       
        /// <summary>
        /// Base for entity plates. Returns null when the template isn't loaded or the entity or its
        /// model transform is missing. The plate follows the model's parent, not the model itself.
        /// Name, icon, ids and position are cleared each time so a pooled plate carries nothing
        /// from its last use, and the wrapping overloads set them afterwards. StartShow receives
        /// RemoveLifeBar as the bar's callback.
        /// </summary>
        public Lifebar AddLifeBar(Fight.Core.Entity entity, float height)
        {
            if (lifeBarObj == null || entity == null || entity.ModelTransform == null)
                return null;
            Lifebar lifeBar = poolCache.GetItem() as Lifebar;
            UIUtility.AddChild(parentObj, lifeBar.StartShow(RemoveLifeBar));
            lifeBar.Reset(entity);
            lifeBar.relevanceTrans = entity.ModelTransform.parent;
            lifeBar.offsetY = height;
            lifebarList.Add(lifeBar);
            lifeBar.SetName(string.Empty);
            lifeBar.SetShowIcon(null, false);
            lifeBar.npcID = 0;
            lifeBar.roleID = 0;
            lifeBar.SetPostion(0);
            return lifeBar;
        }

        /// <summary>
        /// Same steps as the entity overload without Reset. trans is not null-checked, and its
        /// parent becomes the followed transform.
        /// </summary>
        public Lifebar AddLifeBar(Transform trans, float height)
        {
            if (lifeBarObj == null)
                return null;
            Lifebar lifeBar = poolCache.GetItem() as Lifebar;
            UIUtility.AddChild(parentObj, lifeBar.StartShow(RemoveLifeBar));
            lifeBar.relevanceTrans = trans.parent;
            lifeBar.offsetY = height;
            lifebarList.Add(lifeBar);
            lifeBar.SetName(string.Empty);
            lifeBar.SetShowIcon(null, false);
            lifeBar.npcID = 0;
            lifeBar.roleID = 0;
            lifeBar.SetPostion(0);
            return lifeBar;
        }

        /// <summary>
        /// The PK icon check runs before the bars are ticked.
        /// </summary>
        public override void FixedUpdate()
        {
            SetPkLifeBar();
            for (int i = 0; i < lifebarList.Count; i++)
            {
                lifebarList[i].FixedUpdate();
            }
        }
        /// <summary>
        /// Clears the bar, hides its item, returns it to the pool and drops it from the live list;
        /// null is ignored.
        /// </summary>
        public void RemoveLifeBar(Lifebar lifeBar)
        {
            if (lifeBar != null)
            {
                lifeBar.ClearData();
                UIUtility.SetActive(lifeBar.transItem, false);
                poolCache.Recycle(lifeBar);
                lifebarList.Remove(lifeBar);
            }

        }

		/// <summary>
		/// Only the pool is cleared; lifebarList is not touched.
		/// </summary>
		public void ClearAllLifeBar()
		{
			poolCache.Clear();
		}

        /// <summary>
        /// Takes a bar out of use and destroys it instead of recycling it.
        /// </summary>
        public void DestroyLifbar(Lifebar lifeBar)
        {
            if (lifeBar != null)
            {
                lifeBar.ClearData();
                lifebarList.Remove(lifeBar);
                lifeBar.RealDestroy();
            }
        }

        /// <summary>
        /// Pool release callback. Only bars with roleID 0 are destroyed, and the callback returns
        /// true for them; bars tied to a role are left alone and it returns false. The cast throws
        /// InvalidCastException for a non-Lifebar object.
        /// </summary>
        public bool DestroyObj(object obj)
        {
            Lifebar lifeBar = (Lifebar)obj;
            if (lifeBar != null && lifeBar.roleID == 0)
            {
                lifeBar.ClearData();
                lifebarList.Remove(lifeBar);
                lifeBar.RealDestroy();
                return true;
            }
            return false;
        }

        #endregion
    }
}

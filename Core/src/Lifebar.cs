/*
 * A floating bar that follows a scene entity. It holds HP, name, an icon with a caption, a PK
 * icon, titles and a score. StartShow clones the prefab once and looks up its named children, so
 * the setters only work after it. FixedUpdate keeps the bar over relevanceTrans by projecting
 * through the scene camera into UI space. Each bar subscribes to five commands in its constructor
 * and reacts only when a message matches its own npcID or roleID. Dispose passes the bar to the
 * owner's handler, while RealDestroy removes the listeners and destroys the objects.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using LuaInterface;
using PBMessage;

public class Lifebar
{
	public const int UpdateInterval = 1;

	public Transform relevanceTrans;
	public float offsetY;
	public GameObject transItem;
    public int npcID;
    public long roleID;
    private Action<Lifebar> disposeHandler;

	public UISlider hpSlider;
	public UILabel roleName;
	public GameObject foreground;
    private GameObject pkIcon;
    private GameObject roleIcon;
    private GameObject roleEffect;
    private GameObject iconDesc;
    public GameObject title;
    public GameObject roletitle;
    public GameObject rolescore;
    public GameObject titleEffect;
    public string TitleEffectName = string.Empty;
    public int titletype = 0;

    /// <summary>
    /// Set only when AidResurgence starts walking toward the requester, so OnMoveFinish notifies
    /// only for walks this bar started.
    /// </summary>
    bool isAidMove = false;
    CommandManager commander;
    /// <summary>
    /// Ids of the five listeners added in the constructor, which RealDestroy removes.
    /// </summary>
    List<int> listenerIds = new List<int>();

    public int m_fUpdateInterval;

	/// <summary>
	/// Every instance subscribes, so each command reaches all bars and each one filters by its own
	/// ids.
	/// </summary>
	public Lifebar()
	{ 
        commander = ISingleton<CommandManager>.Instance;
        listenerIds.Add(commander.AddListener("c288", AddNPCTask));
        listenerIds.Add(commander.AddListener("c289", RemoveNpcTask));
        listenerIds.Add(commander.AddListener(MessageCode.Reborn_Push_Other, AddRoleAidResurgence));
        listenerIds.Add(commander.AddListener(MessageCode.Reborn_Do, RemoveRoleAidResurgence));
        listenerIds.Add(commander.AddListener("c263", OnMoveFinish));
	}

	public void Reset(Entity owner)
	{
        try
        {
            // Team members and the main role's own entities get the "youfang" foreground with HP
            // shown. Killers outside the team, other than follow spirits, get "difang" with HP
            // shown. Everything else gets "difang" with HP hidden. Any exception is logged and the
            // bar is left partly updated.
            if (ISingleton<EntityManager>.Instance.IsInTeam(owner.GetItemVo().ownerId) || (owner.PkMode == GlobeDefine.Pk_mode.Pk_Killer && ISingleton<EntityManager>.Instance.IsInTeam(owner.GetItemVo().ownerId)) || owner.GetItemVo().ownerId == ISingleton<EntityManager>.Instance.mainRole.GID)
            {
                UIUtility.SetSpriteItemName(foreground, "youfang");
                UIUtility.SetActive(hpSlider.gameObject, true);
                if (null != owner.lifeBar)
                {
                    owner.SereverRoleColor(owner.PkMode);
                }

            }
            else if (owner.PkMode == GlobeDefine.Pk_mode.Pk_Killer && !ISingleton<EntityManager>.Instance.IsInTeam(owner.GetItemVo().ownerId) && owner.ItemType != EntityType.FOLLOW_SPIRIT)
            {
                UIUtility.SetSpriteItemName(foreground, "difang");
                UIUtility.SetActive(hpSlider.gameObject, true);
                if (owner.GetItemVo().type == EntityType.SERVER_ROLE && owner.lifeBar != null)
                {
                    owner.SereverRoleColor(owner.PkMode);
                }

            }
            else
            {
                UIUtility.SetSpriteItemName(foreground, "difang");
                UIUtility.SetActive(hpSlider.gameObject, false);
                if (owner.GetItemVo().type == EntityType.SERVER_ROLE && ISingleton<EntityManager>.Instance.mainRole.getRelation(owner) == GlobeDefine.Role_Relation.ENEMY)
                {
                    if (null != owner.lifeBar)
                    {
                        owner.SereverRoleColor(owner.PkMode);
                    }
                }
                else if (owner.GetItemVo().type == EntityType.SERVER_ROLE && null != owner.lifeBar)
                {
                    owner.SereverRoleColor(owner.PkMode);
                }
            }
        }
        catch (Exception ex)
        {
           
             Debug.Log("ex:"+ex.ToString());
        }
	}
		
	public GameObject StartShow(Action<Lifebar> disposeHandler)
	{
		this.disposeHandler = disposeHandler;
        // A reused bar keeps its clone, but its children are looked up again.
        if (transItem == null)
        {
            transItem = UIUtility.Clone(LifebarMananger.lifeBarObj);  //血条Prefab
            transItem.name = LifebarMananger.lifeBarObj.name;
        }

		// The prefab must have children with exactly these names; if one is missing, the lookup
		// chain throws.
		hpSlider = transItem.transform.FindChild("silder").GetComponent<UISlider>();
		roleName = transItem.transform.FindChild("name").GetComponent<UILabel>();
        roleIcon = transItem.transform.FindChild("roleIcon").gameObject;
        iconDesc = roleIcon.transform.FindChild("desc").gameObject;

		foreground = hpSlider.transform.FindChild("Foreground").gameObject;

        pkIcon = transItem.transform.FindChild("pkIcon").gameObject;
        title = transItem.transform.FindChild("title").gameObject;
        roletitle = transItem.transform.FindChild("roletitle").gameObject;
        rolescore = transItem.transform.FindChild("Score").gameObject;
        // The role icon stays hidden until a task or revive command sets it.
        UIUtility.SetActive(roleIcon, false);
		return transItem;
	}

    public void SetPkIcon(bool active)
    {
        UIUtility.SetActive(pkIcon.gameObject, active);
    }

    public void SetRoleScoreActive(bool active)
    {
        UIUtility.SetActive(rolescore.gameObject, active);
        // 字体
        UIUtility.SetUILabelExtraFont(rolescore.gameObject,LifebarMananger.artfont2.GetComponent<UIFont>());
        UIUtility.SetLabelText(rolescore, "0");
   }

    public void SetRoleScoreNum(int num)
    {
        UIUtility.SetLabelText(rolescore.gameObject, num.ToString());
    }
    public void SetRoleTitle(bool active)
    {
        UIUtility.SetActive(roletitle.gameObject, active);
    }

	public void SetActive(bool active)
	{
		UIUtility.SetActive(transItem, active);
	}

    public void ClearData()
    {
        if (titleEffect != null)
        {
            GameObject.DestroyImmediate(titleEffect);
        }
        // With the name cleared, SetTitleActive no longer touches titleEffect.
        TitleEffectName = string.Empty;
    }

	public void Dispose()
	{
		// Does not remove listeners or destroy objects; the handler decides what happens to the
		// bar.
		if (disposeHandler != null)
			disposeHandler(this);
	}

    public void RealDestroy()
    {
        foreach (int id in listenerIds)
            commander.RemoveListener(id);
        ClearData();
        if (transItem != null)
        {
            GameObject.DestroyImmediate(transItem);
        }
    }

	public void SetPostion(float postionY = 0)
	{
        // The bar only moves when every transform and camera involved exists; otherwise it stays
        // where it was.
        if (relevanceTrans != null && UICamera.currentCamera != null && transItem != null && SceneCamera.GetInstance() != null && SceneCamera.GetInstance().mainCamera != null)
		{
			// A non-zero height is stored with 0.3 added, so 1.8 gives an offset of 2.1.
			// FixedUpdate passes 0, which keeps the stored offset.
			if (postionY != 0)
			{
                offsetY = postionY + 0.3f;
            }
           
			Vector3 tempPos = relevanceTrans.position;
			tempPos.y = tempPos.y + offsetY;
            // World point to screen through the scene camera, then screen to UI world space; z is
            // set to 0 to put the bar on the UI plane.
            Vector3 mainScreenPos = SceneCamera.GetInstance().mainCamera.WorldToScreenPoint(tempPos);
			Vector3 worldPos = UICamera.mainCamera.ScreenToWorldPoint(mainScreenPos);
			worldPos.z = 0; 
            transItem.transform.position = worldPos;
		}
	}

	public void FixedUpdate()
	{
        SetPostion();
	}

    public void SetValue(float value, float max)
	{
        // Converts to a ratio, so 350 of 1000 gives 0.35. A max of 0 yields Infinity or NaN
        // instead of throwing.
        SetValue(value / max);
	}

    public void SetValue(float value)
	{
        if (hpSlider != null)
        {
            hpSlider.value = (value);
        }
	}

	public void SetName(string name)
	{
		if (!string.IsNullOrEmpty(name))
		{
			UIUtility.SetActive(roleName.gameObject, true);
			UIUtility.SetLabelText(roleName.gameObject, name);
		}else{
			UIUtility.SetActive(roleName.gameObject, false);
		}
	} 

	public void SetShowBlood(bool isShow)
	{
		UIUtility.SetActive(hpSlider.gameObject, isShow);
	}
    #region Command
    private void AddRoleAidResurgence(CommandData data)
    {
        // Only bars with a roleID react, and only when the message names that role. The bar then
        // shows the revive icon, replaces the effect on it and makes the icon clickable.
        if (data != null && roleID > 0)
        {
            Reborn_Push_Other_response response = data.GetPBProtocolContent<Reborn_Push_Other_response>();
            if (response.id == roleID)
            {
                UIUtility.SetLabelText(iconDesc, "求复活");
                SetShowIcon("icon_fuhuo",false);

                UIUtility.SetActive(roleEffect, false);
                // Any previous roleEffect is only hidden above, while the new effect is attached
                // to roleIcon when its callback runs.
                EffectManager.CreateEffect("fx_ui_xuetiao_shouhu", CacheType.UNLOAD_ON_SCENE_CHANGE, (obj, p) =>
				{
					roleEffect = obj;
                    UIUtility.AddChild(roleIcon,obj);
				});
                UIEventListener.Get(roleIcon).onClick = AidResurgence;
            }
        }
    }

    /// <summary>
    /// Within 1 unit of the requester it notifies "c316" right away; at 3 units it sets isAidMove
    /// and walks there, and OnMoveFinish sends the notify when the walk ends close enough.
    /// </summary>
    void AidResurgence(GameObject go= null)
    {
        Vector3 mainPos = Vector3.zero;
        if (ISingleton<EntityManager>.Instance.mainRole != null)
        {
            mainPos = ISingleton<EntityManager>.Instance.mainRole.Position;
        }
        Entity entity = ISingleton<EntityManager>.Instance.GetEntity(roleID);
        if (entity != null)
        {
            //添加断掉自动战斗
            ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.BreakAutoFight(4f);
            if (Vector3.Distance(mainPos, entity.Position) <= 1)
            {
                commander.Notify("c316", roleID, false);
            }
            else
            {
                isAidMove = true;
                ISingleton<EntityManager>.Instance.mainRole.MoveTo(entity.Position);
            }
            
        }
 
    }

    /// <summary>
    /// Runs on every bar for each move finish. If the arrival ends more than 1 unit away, isAidMove
    /// stays set, so a later finish near the entity still notifies.
    /// </summary>
    void OnMoveFinish(CommandData data)
    {
        Vector3 mainPos = Vector3.zero;
        if (ISingleton<EntityManager>.Instance.mainRole != null)
        {
            mainPos = ISingleton<EntityManager>.Instance.mainRole.Position;
        }
        Entity entity = ISingleton<EntityManager>.Instance.GetEntity(roleID);

        // 到达寻路地图点以后，结束任务砍怪
        if (!ISingleton<MissionAutoManager>.Instance.IsMissionAttackMonster(
            Core.Manager.ISingleton<Core.Manager.MissionAutoManager>.Instance.curDoingMissionId) ||
            Core.Manager.ISingleton<Core.Manager.MissionAutoManager>.Instance.IsAttackMissionBreak)
        {

            ISingleton<MissionAutoManager>.Instance.curDoingMissionId = 0;

        }

        if (entity != null && Vector3.Distance(mainPos, entity.Position) <= 1 && isAidMove)
        {
            commander.Notify("c316", roleID, false);
            isAidMove = false;
        }  

    }

    private void RemoveRoleAidResurgence(CommandData data)
    {
        if (data != null && roleID > 0)
        {
            Reborn_Do_response response = data.GetPBProtocolContent<Reborn_Do_response>();
            // Any entry in the reborn list that matches this role clears the caption, the click
            // handler and the icon.
            for (int i = 0; i < response.reborn.Count; i++)
            {
                if (response.reborn[i].id == roleID)
                {
                    UIUtility.SetLabelText(iconDesc, string.Empty);
                    UIEventListener.Get(roleIcon).onClick = null;
                    SetShowIcon(null, false);
                }
            }
        }
    }

    /// <summary>
    /// The table's lastInfo describes the previous icon holder and its top-level fields the new
    /// one; each is applied only when its npcID and sceneID match this bar and the current scene. A
    /// null iconName hides the icon.
    /// </summary>
    public void AddNPCTask(CommandData data)
    {
        if (data != null && npcID > 0)
        {
            UIUtility.SetLabelText(iconDesc, string.Empty);
            LuaTable info = (LuaTable)data.GetDefaultData();
            if (info != null)
            {
                if (info["lastInfo"] != null)
                {
                    LuaTable last = (LuaTable)info["lastInfo"];
                    if (last["npcID"] != null && Utility.ParseInt(last["npcID"].ToString()) == this.npcID && LifebarMananger.curSceneID == Utility.ParseInt(last["sceneID"].ToString()))
                    {
                        if (last["iconName"] == null)
                        {
                            UIUtility.SetActive(roleIcon, false);
                        }
                        else
                        {
                            SetShowIcon(last["iconName"].ToString(), ((bool)last["isGray"]));
                        }
                    }
                }

                if (info["npcID"] != null && Utility.ParseInt(info["npcID"].ToString()) == this.npcID && LifebarMananger.curSceneID == Utility.ParseInt(info["sceneID"].ToString()))
                {
                    if (info["iconName"] == null)
                    {
                        UIUtility.SetActive(roleIcon, false);
                    }
                    else
                    {
                        SetShowIcon(info["iconName"].ToString(), ((bool)info["isGray"]));
                    }
                }

            }

        }

    }

    /// <summary>
    /// Same matching as AddNPCTask, except the new holder's fields are read from a curInfo
    /// sub-table.
    /// </summary>
    public void RemoveNpcTask(CommandData data)
    {
        if (data != null && npcID > 0)
        {
            UIUtility.SetLabelText(iconDesc, string.Empty);
            LuaTable info = (LuaTable)data.GetDefaultData();
            if (info != null)
            {
                if (info["lastInfo"] != null)
                {
                    LuaTable last = (LuaTable)info["lastInfo"];
                    if (last["npcID"] != null && Utility.ParseInt(last["npcID"].ToString()) == this.npcID && LifebarMananger.curSceneID == Utility.ParseInt(last["sceneID"].ToString()))
                    {
                        if (last["iconName"] == null)
                        {
                            UIUtility.SetActive(roleIcon, false);
                        }
                        else
                        {
                            SetShowIcon(last["iconName"].ToString(), ((bool)last["isGray"]));
                        }
                    }
                }

                if (info["curInfo"] != null)
                {
                    LuaTable cur = (LuaTable)info["curInfo"];
                    if (cur["npcID"] != null && Utility.ParseInt(cur["npcID"].ToString()) == this.npcID && LifebarMananger.curSceneID == Utility.ParseInt(cur["sceneID"].ToString()))
                    {
                        if (cur["iconName"] == null)
                        {
                            UIUtility.SetActive(roleIcon, false);
                        }
                        else
                        {
                            SetShowIcon(cur["iconName"].ToString(), ((bool)cur["isGray"]));
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// An empty name hides the icon. Otherwise the sprite comes from LifebarMananger.atlasObj, is
    /// sized to its sprite, scaled to 0.7 and grayed when isDray is true.
    /// </summary>
    public void SetShowIcon(string name,bool isDray = false)
    {
        if (string.IsNullOrEmpty(name))
        {
            UIUtility.SetActive(roleIcon, false);
        }
        else
        {
            UIUtility.SetActive(roleIcon, true);
            UIUtility.SetAtlas(roleIcon, LifebarMananger.atlasObj, false);
            UIUtility.SetSpriteItemName(roleIcon, name);
            UIUtility.SetMaxSprite(roleIcon);//设置最合适尺寸
            UIUtility.SetScale(roleIcon, 0.7f);
            UIUtility.SetGray(roleIcon, isDray);
        }
    }
    #endregion

    public void SetTitle(string str)
    {
        UIUtility.SetLabelText(title,str);
    }

    public void SetTitleActive(bool isActive)
    {
        // When showing the title, the first child of an existing title effect is re-enabled as
        // well.
        if (isActive && TitleEffectName != string.Empty && titleEffect != null)
        {
            int count = titleEffect.transform.childCount;
            if (count > 0)
            {
                Transform child = titleEffect.transform.GetChild(0);
                if (child != null)
                    child.gameObject.SetActive(true);
            }
        }
        UIUtility.SetActive(title,isActive);
    }

    public void SetTitleEffect(string effect)
    {
        // Only records the name; SetTitleActive checks it is non-empty before touching
        // titleEffect.
        TitleEffectName = effect;
    }

    public void SetColor(string color)
    {
        UIUtility.SetColor(roleName.gameObject, color);
    }
}

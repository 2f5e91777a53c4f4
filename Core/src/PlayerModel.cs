/*
 * Holds the local player's session state (role and server ids, scene and island ids, PK type,
 * fashion choices, movement and UI flags) and builds EntityData objects from the role, pre_model,
 * fashion and new_hand config tables. Init resets every field to its default. CreatRoleVo builds
 * the main role's data from the login response, and GetRoleInfo can then fill in skills, PK mode
 * and hit points from a later role-info response. The other Create methods build data for other
 * roles and robots from the same tables. Callers use this data to spawn entities.
 */
using UnityEngine;
using PBMessage;
using System;
using System.Collections.Generic;
using Fight.Core;
using static DBTables;
using Core.Manager;
using ProtoBuf;
using System.Linq;
using Fight;

public class PlayerModel : ModelBase{
	public int CurTeamCaptain{
		get;
		set;
	}
	////跟随队长
	public bool IsFollowTeamCaptain{
		get;
		set;
	}
	////附身的怪物模型id
	public int PossessionSpritId{
		get;
		set;
	}
	/// <summary>
	/// The main role's data. Only CreatRoleVo sets it and Init clears it. GetRoleInfo does nothing
	/// while it is null, so CreatRoleVo must run first.
	/// </summary>
	private EntityData mainRoleVo;
	public bool IsAutoMoveing ;
	public bool IsTalking ;
	public bool IsOpenCountDown;
	public bool IsConfirm;
	public bool IsCanClick = true;
	public bool IsInGameScene;
	public bool IsInBianShen = false;

    private int ServerID;
    public long RoleID
    {
        get
        {
            return RoleId;
        }
        set
        {
            RoleId = value;
        }
    }
    /// <summary>
    /// Backed by ServerID. GetRoleInfo fills it from response.sid.
    /// </summary>
    public int RoleServerID
    {
        get
        {
            return ServerID;
        }
        set
        {
            ServerID = value;
        }
    }
	private long RoleId;
	private int newhandRoleModelid;
    public EntityData GetMainRoleVo()
    {
        return mainRoleVo;
    }
    
    public List<int> missionId = new List<int>();

	private int newfashionRole; 
	public int NewfashionIdRole {
		get {
			return newfashionRole;
		}
		set {
			newfashionRole = value;
		}
	}
	private int newfashionWeapon;
	public int NewfashionIdWeapon {
		get {
			return newfashionWeapon;
		}
		set {
			newfashionWeapon =value;
		}
	}
	private int IsLandId;
	/// <summary>
	/// The parameter shadows the field, so the assignment inside the if replaces the value about to
	/// be stored. Example: called with 3 while the main role stands where the area lookup gives 5,
	/// it stores 5. If the lookup gives -1 or there is no main role, it stores 3.
	/// </summary>
	public void SetIsLandId(int IsLandId)
	{
		Entity main = ISingleton<EntityManager>.Instance.mainRole;

		if (main != null) {
			// Positions are cast to int, so the lookup uses the main role's x and z truncated
			// toward zero.
			int isLandId = ISingleton<FlyPointManager>.Instance.GetIsLandIdByArea((int)main.Position.x, (int)main.Position.z);
			if(isLandId!=-1 && IsLandId!=isLandId)
			{
				IsLandId = isLandId;
			}
		}

		this.IsLandId = IsLandId;
	}
	public int GetCurIsLandId()
	{
		return this.IsLandId;
	}
	/// <summary>
	/// Plain scene values with direct setters and getters. Init zeroes them all. CreateRoleVoNew
	/// reads the scene id through Models.playerModel.
	/// </summary>
	public int scenePointId;  
	private int sceneId; 
	public int sceneOnlyId;
	public void SetSceneId(int sceneId)
	{
		this.sceneId = sceneId;
	}
	public int GetCurSceneId()
	{
		return this.sceneId;
	}
	public void SetSceneOnlyId(int sceneOnlyId)
	{
		this.sceneOnlyId = sceneOnlyId;
	}
	public int GetCurSceneOnlyId()
	{
		return this.sceneOnlyId;
	}
	public void SetScenePointId(int scenePointId)
	{
		this.scenePointId = scenePointId;
	}
	public int GetCurScenePointId()
	{
		return this.scenePointId;
	}

	private int ScenePkType;
	public int ScenePKType {
		get {
			return ScenePkType;
		}
		set {
			ScenePkType = value;
		}
	}
	public int NewhandRoleModelid {
		get {
			return newhandRoleModelid;
		}
		set {
			newhandRoleModelid = value;
		}
	}

    public PlayerModel()
    {

    }

    /// <summary>
    /// Returns the model to a fresh-session state. IsInGameScene and IsCanClick come back as true
    /// rather than false, and mainRoleVo is dropped, so GetRoleInfo is a no-op until CreatRoleVo
    /// runs again.
    /// </summary>
    public void Init()
    {
        this.mainRoleVo = null;
        this.missionId.Clear();
        this.IsAutoMoveing = false;
        this.IsTalking = false;
        this.IsOpenCountDown = false;
        this.IsConfirm = false;
        this.IsInGameScene = true;
        this.IsInBianShen = false;
        this.IsCanClick = true;
        this.ServerID = 0;
        this.RoleId = 0;
        this.newhandRoleModelid = 0;
		CurTeamCaptain = 0;
		IsFollowTeamCaptain = false;
		this.ScenePkType = 0;
		this.sceneId = 0;
		this.sceneOnlyId = 0;
		this.newfashionRole = 0;
		this.newfashionWeapon = 0;
		IsLandId = 0;
		scenePointId = 0;
    }

    public void GetRoleInfo(Get_role_info_response response)
    {
        if (response != null 
            && ( this.mainRoleVo != null))
        {
            // select_skill_group is 1-based. With 3 groups, a value of 2 picks skillGroup[1]. A
            // value of 0 or above the count leaves the existing skill list untouched.
            if(response.skillGroup != null 
                && response.skillGroup.Count > 0
                && response.select_skill_group >= 1 
                && response.select_skill_group <= response.skillGroup.Count)
            {                
                mainRoleVo.skillList.Clear();
                // The normal attack always sits at index 0, followed by the chosen group's skill
                // values in order.
                mainRoleVo.skillList.Add(mainRoleVo.normalAttackId);
                List<PBPair> skills = response.skillGroup[response.select_skill_group - 1].skills;
                for(int i = 0 ;i < skills.Count ; i++)
                {
                    mainRoleVo.skillList.Add(skills[i].value);
                }                
            }

            mainRoleVo.PkMode = response.pk;
            this.RoleServerID = response.sid;
            // Only keys 1, 101 and 38 are used (max hp, current hp and run speed). Any other key
            // is ignored, and a later duplicate key overwrites an earlier one.
            for(int i = 0 ;i < response.attrs.Count ; i++)
            {
                if ( response.attrs[i].key == 1)
                {
                    mainRoleVo.maxHp = response.attrs[i].value;
                }
                else if ( response.attrs[i].key == 101)
                {
                    mainRoleVo.hp= response.attrs[i].value;
                }
                else if (response.attrs[i].key == 38)
                {
                    // Speed arrives scaled by 100, so 550 becomes 5.5. It is also pushed straight
                    // to the live main-role entity.
                    mainRoleVo.runSpeed = response.attrs[i].value / 100f;                    
                    ISingleton<EntityManager>.Instance.mainRole.SetSpeed(mainRoleVo.runSpeed);
                }
            }
            // Sets the lifebar manager's IsGetRoleInfo flag once the response has been applied.
            if (ISingleton<LifebarMananger>.Instance != null)
            {
                ISingleton<LifebarMananger>.Instance.IsGetRoleInfo = true;
            }			
            this.IsInGameScene = true;
        }
    }

    /// <summary>
    /// Returns null when no fashion row matches the id. If the fashion row exists but its pre_model
    /// row does not, the result has isReplaceClips set but no asset name or indices.
    /// </summary>
    public FashionVo GetFashionVo(int id )
    {
        fashion fsdb = ISingleton<ConfigManager>.Instance.CReadItem<fashion>("fashion", "id", id);
        if (fsdb != null)
        {
            FashionVo vo = new FashionVo();
            vo.isReplaceClips = true;
            pre_model pmdb = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", fsdb.modle);
            if (pmdb != null)
            { 
                vo.assetName = C_MODEL + pmdb.model_name;
                // Table ids are 1-based and the indices are 0-based, so pic_id 3 gives skinIndex
                // 2. The same holds for the weapon fields.
                vo.skinIndex = pmdb.pic_id - 1;
                vo.weaponIndex= pmdb.weapon_id - 1;
                vo.weaponSkinIndex = pmdb.weapon_pic - 1;
            }
            return vo;
        }
        return null;
    }

	/// <summary>
	/// Builds the main role at the origin facing angle 0, using the role name for both name fields
	/// and the two fashion slots as skin and weapon. A null response leaves mainRoleVo unchanged.
	/// </summary>
	public void CreatRoleVo(login_Role_response response)
    {
		if ( response != null) {
			mainRoleVo = CreateRoleVoNew (EntityType.MAIN_ROLE, response.role.jobId, response.role.guid, 0,
			                              0, response.role.name, 0, response.role.name, response.role.fashion_pos_1, response.role.fashion_pos_2);
            mainRoleVo.cur_title = response.role.title;
		}
	}

    /// <summary>
    /// Same as the base CreateRoleVo, except that runSpeed comes from the speed argument divided by
    /// 100 instead of the role table's speed.
    /// </summary>
    public EntityData CreateRoleVo(EntityType type, int jobId,int guid, float startX, float startY, string roleName, float face_y, 
							        float speed, string name)
    {
        EntityData vo = CreateRoleVo(type, jobId, guid, startX, startY, roleName, face_y, name);
		vo.runSpeed = speed / 100f;
        return vo;
    }

	/// <summary>
	/// Uses the fashion-based builder and then overrides runSpeed from the argument (divided by
	/// 100) and sets the title id.
	/// </summary>
	public EntityData CreateRoleVoForRole(EntityType type, int jobId,long guid, float startX, float startY, string roleName, float face_y, 
	                           			  float speed, string name,int skinId, int weaponId,int titleId)
	{
		EntityData vo = CreateRoleVoNew(type, jobId, guid, startX, startY, roleName, face_y, name,skinId,weaponId);
		vo.runSpeed = speed / 100f;
		vo.title_id = titleId;
		return vo;
	}


    /// <summary>
    /// Starts from the job's default data, then replaces body and asset fields with the clothes
    /// fashion's pre_model and weapon fields with the weapon fashion's pre_model. Radius, height
    /// and lifebarheight are divided by 100, and the offset is parsed at scale 100.
    /// </summary>
    public EntityData CreateRobotVo(EntityType type, int jobId, long guid, float startX, float startY, string roleName, float face_y, 
                                    float speed, string name, int rushid,int clothesfashion,int weaponfashion)
    {
        EntityData vo = CreateRoleVo(type, jobId, guid, startX, startY, roleName, face_y, name);
        vo.runSpeed = speed / 100f;
        vo.LevelId = rushid;
        var clothesfashionDB = ISingleton<ConfigManager>.Instance.CReadItem<fashion>("fashion", "id", clothesfashion);
        pre_model pmdb_clothes = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", clothesfashionDB.modle);
        vo.defaultSkinId = pmdb_clothes.pic_id - 1;
        vo.defaultName = pmdb_clothes.animation;
        vo.radius = pmdb_clothes.radius / 100f;
        vo.height = pmdb_clothes.height / 100f;
        vo.lifebarheight = pmdb_clothes.height / 100f;
        vo.rootOffset = Vector3Ext.ParseScale(pmdb_clothes.offset, 100);        
        vo.assetName = ModelBase.C_MODEL + pmdb_clothes.model_name;
        var weaponfashionDB = ISingleton<ConfigManager>.Instance.CReadItem<fashion>("fashion", "id", weaponfashion);
        pre_model pmdb_weapon = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", weaponfashionDB.modle);
        vo.defaultWeaponId = pmdb_weapon.weapon_id - 1;
        vo.defaultWeaponSkinId = pmdb_weapon.weapon_pic - 1;
        vo.assetWeaponName = ModelBase.C_MODEL + pmdb_weapon.model_name;
        return vo;
    }

    /// <summary>
    /// Returns null unless both the role row for jobId and its pre_model row exist. Body and weapon
    /// asset names both come from the same model name.
    /// </summary>
    public EntityData CreateRoleVo(EntityType type, int jobId, long guid, float startX, float startY, string roleName, float face_y, string name)
    {
        role rdb = ISingleton<ConfigManager>.Instance.CReadItem<role>("role", "id", jobId);
		if(rdb != null)
        {
            pre_model pmdb =  ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model","id",rdb.pre_model_id); 
            if (pmdb != null) {
                EntityData vo = new EntityData();
				vo.dash_skill = rdb.dash_skill;
				vo.heal_skill = rdb.heal_skill;
                vo.defaultSkinId = pmdb.pic_id-1;
                vo.defaultName = pmdb.animation;
                vo.defaultWeaponId = pmdb.weapon_id - 1;
                vo.defaultWeaponSkinId = pmdb.weapon_pic - 1;
                vo.radius = pmdb.radius/100f;
                vo.height = pmdb.height/100f;
                    vo.lifebarheight = pmdb.height / 100f;
                vo.rootOffset = Vector3Ext.ParseScale(pmdb.offset, 100);
                vo.type = type;
                vo.jobId = jobId;
                    vo.assetName = ModelBase.C_MODEL + pmdb.model_name;
                    vo.assetWeaponName = ModelBase.C_MODEL + pmdb.model_name;
                vo.guid = guid;
                // The 2D start point maps startY onto the world Z axis, with height 0.
                vo.startPosition = new Vector3(startX, 0, startY);
                vo.itemName = roleName;
                vo.runSpeed = rdb.speed / 100f;
                vo.roleName = name;
                vo.modelId = jobId;

                // attack_id is a comma list. The first entry becomes the normal attack and every
                // entry, the first included, goes into normalSkillList. For "1001,1002" that gives
                // 1001 and [1001, 1002]. An entry that is not a number makes Convert.ToInt32
                // throw.
                string[] kongfus = Models.SplitWithComma(rdb.attack_id);
                vo.normalAttackId = Convert.ToInt32(kongfus[0]);

                vo.normalSkillList.Clear();
                for (int i = 0; i < kongfus.Length; i++)
                {
                    vo.normalSkillList.Add(Convert.ToInt32(kongfus[i]));
                }
				vo.startRotation = Quaternion.Euler (0, face_y, 0 );
                string[] buffs = Models.SplitWithComma(rdb.buff_id);
                // basicBuffList is only replaced when the role lists buffs. Each listed buff
                // starts at level 1 with overTime -1.
                if (buffs.Length > 0)
                {
                    vo.basicBuffList = new List<PBBuff>();
                    for (int i = 0; i < buffs.Length; i++)
                    {
                        PBBuff buff = new PBBuff();
                        buff.buffId = Convert.ToInt32(buffs[i]);
                        buff.level = 1;
                        buff.overTime = -1;
                        vo.basicBuffList.Add(buff);
                    }
                }
                return vo;
            }
        }
        return null;
    }

	/// <summary>
	/// Like CreateRoleVo, but skin and weapon come from fashion rows instead of the role's own
	/// pre_model. As a side effect it updates NewhandRoleModelid on this instance.
	/// </summary>
	public EntityData CreateRoleVoNew(EntityType type, int jobId, long guid, float startX, float startY, string roleName, float face_y, 
		                              string name,int skinId, int weaponId)
	{
		role rdb = ISingleton<ConfigManager>.Instance.CReadItem<role>("role", "id", jobId);
		// The scene is read from Models.playerModel, not from this instance. When it equals 19901,
		// the new_hand row for the job supplies one pre_model id that is used for both skin and
		// weapon.
		if (Models.playerModel.GetCurSceneId() == 19901)
		{
			new_hand newHandDb = ISingleton<ConfigManager>.Instance.CReadItem<new_hand>("new_hand", "pro_id", jobId);
			this.NewhandRoleModelid = newHandDb.pre_model;
		}
		else
		{
			this.NewhandRoleModelid = 0;
		}
		fashion skinFashionDb = ISingleton<ConfigManager>.Instance.CReadItem<fashion>("fashion", "id", skinId);
		fashion weaponFashionDb = ISingleton<ConfigManager>.Instance.CReadItem<fashion>("fashion", "id", weaponId);
		int RoleSkinBydashId = skinFashionDb != null ? skinFashionDb.modle : 0;
		int WeaponSkinBydashId = weaponFashionDb != null ? weaponFashionDb.modle : 0;
		if (rdb != null)
		{
			// A non-zero new-hand model overrides both fashions. Otherwise the build returns null
			// unless both fashion rows were found.
			if (this.NewhandRoleModelid != 0) {
				RoleSkinBydashId = this.NewhandRoleModelid;
				WeaponSkinBydashId = this.newhandRoleModelid;
			} else if (skinFashionDb == null || weaponFashionDb == null) {
				return null;
			}

			pre_model pmdb =  ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model","id",
			                                                                          RoleSkinBydashId); 
			pre_model pmdb1 =  ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model","id",
			                                                                          WeaponSkinBydashId); 
			// Both pre_model rows must exist, or the result is null.
			if (pmdb != null && pmdb1!=null) {
				EntityData vo = new EntityData();
				vo.dash_skill = rdb.dash_skill;
				vo.heal_skill = rdb.heal_skill;
				vo.defaultSkinId = pmdb.pic_id-1;
				// Weapon fields come from the weapon pre_model, while size, animation and offset
				// come from the skin pre_model.
				vo.defaultWeaponId = pmdb1.weapon_id - 1;
				vo.defaultWeaponSkinId = pmdb1.weapon_pic - 1;
				vo.defaultName = pmdb.animation;
				vo.radius = pmdb.radius/100f;
				vo.height = pmdb.height/100f;
				vo.lifebarheight = pmdb.height / 100f;
				vo.rootOffset = Vector3Ext.ParseScale(pmdb.offset, 100);
				vo.type = type;
				vo.jobId = jobId;
				vo.assetName = ModelBase.C_MODEL + pmdb.model_name;
				vo.assetWeaponName = ModelBase.C_MODEL + pmdb1.model_name;
				vo.guid = guid;
				vo.startPosition = new Vector3(startX, 0, startY);
				vo.itemName = roleName;
				vo.runSpeed = rdb.speed / 100f;
				vo.roleName = name;

				string[] kongfus = Models.SplitWithComma(rdb.attack_id);
				vo.normalAttackId = Convert.ToInt32(kongfus[0]);

				vo.normalSkillList.Clear();
				for (int i = 0; i < kongfus.Length; i++)
				{
					vo.normalSkillList.Add(Convert.ToInt32(kongfus[i]));
				}
				vo.startRotation = Quaternion.Euler (0, face_y, 0 );
				string[] buffs = Models.SplitWithComma(rdb.buff_id);
				if (buffs.Length > 0)
				{
					vo.basicBuffList = new List<PBBuff>();
					for (int i = 0; i < buffs.Length; i++)
					{
						PBBuff buff = new PBBuff();
						buff.buffId = Convert.ToInt32(buffs[i]);
						buff.level = 1;
						buff.overTime = -1;
						vo.basicBuffList.Add(buff);
					}
				}
				return vo;
			}
		}
		return null;
	}
}

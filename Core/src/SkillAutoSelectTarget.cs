/*
 * Runs the controlled entity's automatic combat. Update checks the entity's state, starts any
 * pending move to AutoMovePos, and resumes fighting once a break has lasted long enough. It then
 * calls UpdateAutoFight and UpataDash. UpdateAutoFight does real work on one call in six: it picks
 * a skill with SeleSkill, keeps or finds a target through the AI's selectTarget and skilltarget,
 * then walks into range or casts. With no target, it returns toward OrginPos or asks the server
 * for a position. StartDash picks a target for a manual skill and plays the dash skill; UpataDash
 * later calls the stored callback. Init sets item, which nearly every method reads, so it must run
 * first.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using PBMessage;
using UnityEngine;
using ProtoBuf;
using static GlobeDefine;


public class SkillAutoSelectTarget
{
	/// <summary>
	/// UpdateAutoFight returns early while deltaframe is below this value, so with 5 it works on
	/// one call out of every six.
	/// </summary>
	public const int fremecount = 5;

	public const int gcframecount = 300;

	/// <summary>
	/// GCUPdate collects when gcframe2 reaches this value, so with 100 a collection happens on
	/// every 101st call.
	/// </summary>
	public const int gcframecount2 = 100;

	/// <summary>
	/// Position recorded when auto-fight opens or resumes; in LOCAL mode, CheckGoHome walks back to
	/// it when no target is found.
	/// </summary>
	private Vector3 OrginPos;

	/// <summary>
	/// Holds at most one ground point. AddGjPos adds only when the list is empty, MoveToList walks
	/// to entry 0, and OnMoveEnd2 clears the list whatever the move result.
	/// </summary>
	public List<Vector3> m_gjList = new List<Vector3>();

	public AUTOTYPE m_type;

	protected float m_fLastUseEndTime;

	public Entity item;

	/// <summary>
	/// IsAutoFightOpen is the overall switch and IsAutoFight is whether fighting runs now;
	/// BreakAutoFight clears only IsAutoFight, so Update can resume it later.
	/// </summary>
	public bool IsAutoFightOpen;

	public bool OldIsAutoDashOpen;

	public bool OldIsAutoAimOpen;

	public bool IsAutoAim;

	public bool IsAutoFight;

	/// <summary>
	/// The target's position captured when a dash starts; UpataDash measures against this fixed
	/// point, not the target's current position.
	/// </summary>
	public Vector3 DashPos;

	public Entity curSelTarget;

	/// <summary>
	/// Reach of the current skill. UpdateAutoFight sets it to range minus 0.5, or 3 for zero range;
	/// StartDash sets the raw range. isChangerTarget drops targets beyond it.
	/// </summary>
	public float skillRadio;

	public bool isAutoMoving;

	public Entity AutoSkillTarget;

	private int index;

	/// <summary>
	/// Set when exactly one enemy is found, before any filtering; while true, IsInArea does not
	/// exclude curSelTarget. Open and Enter reset it.
	/// </summary>
	public bool isOneMonster;

	public float BreakLastTime;

	public int spriteskill;

	private Vector2 targetpos;

	public int curSkillid;

	public int lastSkillid;

	public int isLandId;

	/// <summary>
	/// Scratch buffer that SeleSkill cleans and refills on each call; slots left cleaned are
	/// skipped through IsValid.
	/// </summary>
	private OwnSkillData[] m_CanSelectSkill = new OwnSkillData[15];

	/// <summary>
	/// Built by SetCanSelectSkill: normal skills first with priority 0, then the remaining skills
	/// with priority 1.
	/// </summary>
	public List<OwnSkillData> m_OwnSkills = new List<OwnSkillData>();

	/// <summary>
	/// m_callback and m_paramid are stored by StartDash and invoked by UpataDash when a dash
	/// reaches range or stalls.
	/// </summary>
	private System.Action<int> m_callback;

	private int m_paramid;

	public float m_delttime;

	public float m_delttime2;

	public int deltaframe;

	public int gcframe;

	public bool IsAutoAimOpen = true;

	public bool IsAutoDashOpen = true;

	public bool IsAutoDash = false;

	private bool isUseSkill;

	public int gcframe2;

	/// <summary>
	/// Dash distance from the previous UpataDash call; if two calls in a row differ by 0.01 or
	/// less, the dash counts as stalled.
	/// </summary>
	public float lastdis;

	public Entity no_path_entity;

	/// <summary>
	/// Set from outside; Update consumes it once to start a move to AutoMovePos.
	/// </summary>
	public bool isCanAutoMove;

	/// <summary>
	/// Extra distance beyond skillRadio that StartDash searches for targets and within which
	/// UpataDash keeps dashing.
	/// </summary>
	public float DashRadio = 3f;

	private float searchdis = 40f;

	private static SkillAutoSelectTarget skillauto = null;

	/// <summary>
	/// -1 means m_OwnSkills must be rebuilt on the next SeleSkill; OnChangeSkill, OpenAutoFight and
	/// EnterAutoFight set it back to -1.
	/// </summary>
	public int SkillCount = -1;

	public bool isStartAttack = true;

	public bool isStartAim = true;

	public bool isStartDash = true;

	public int selectSkillid = -1;

	public int DashSkillId = 100100;

	public int HealSkillId = 1000;

	/// <summary>
	/// (0,0) doubles as "no pending position"; Update resets it to zero when it takes the point.
	/// </summary>
	public Vector2 AutoMovePos = new Vector2(0f, 0f);

	private float callspritetime;

	private List<Entity> checkList = new List<Entity>();

	private List<Entity> checkList2 = new List<Entity>();

	private List<Entity> checkList3 = new List<Entity>();

	public float m_deltMoveToTime = 1f;

	public float m_deltMoveToTime2 = 0.5f;

	public Vector3 oldPos = Vector3.zero;

	/// <summary>
	/// Starts above MaxSendTime, so the first OnSendForPos call sends at once; after that it sends
	/// on every 11th call (0 through 9 count up, 10 sends).
	/// </summary>
	public int sendTime = 11;

	public int MaxSendTime = 10;

	public bool isActive = true;

	/// <summary>
	/// Seconds Update waits after a break before calling EnterAutoFight; a value of 0.1 or less
	/// stops automatic resuming.
	/// </summary>
	public float breakTime = 3f;

	public bool isChangerSkill = true;

	public List<Entity> no_path_list = new List<Entity>();

	/// <summary>
	/// The skill chosen on the last full UpdateAutoFight run; SeleSkill moves forward through
	/// m_OwnSkills starting from it.
	/// </summary>
	private int m_nLastUseSkill = -1;

    /// <summary>
    /// LOCAL mode searches 60 units, mapType 1 searches 18, and other map types search 50. The
    /// blacklist of unreachable targets is emptied so they can be chosen again. OpenAutoFight and
    /// EnterAutoFight call ChangeSearchDis, which overwrites this radius.
    /// </summary>
    public void ChangeAutoSelectType(AUTOTYPE tp, int mapType)
    {
		m_type = tp;

		if(m_type == AUTOTYPE.LOCAL)
		{
			SearchDis = 60;
		}
		else
		{
			if(mapType != 1)
			{
				SearchDis = 50;
			}
			else{
				SearchDis = 18;
            }
		}

		ClearNoPathList();
	}

	/// <summary>
	/// Sets the radius by scene type: 18 in SuburbScene and 50 in every other scene.
	/// </summary>
	public void ChangeSearchDis()
    {
		CopySort type = ISingleton<SceneManager>.Instance.CurSceneType;
		if (type != CopySort.SuburbScene)
		{
			SearchDis = 50;
		}
		else
		{
			SearchDis = 18;
		}
	}

	public static SkillAutoSelectTarget GetInstance()
	{
		if (SkillAutoSelectTarget.skillauto == null)
		{
			SkillAutoSelectTarget.skillauto = new SkillAutoSelectTarget();
		}
		return SkillAutoSelectTarget.skillauto;
	}

	public float SearchDis
	{
		get
		{
			return this.searchdis;
		}
		set
		{
			this.searchdis = value;
		}
	}

	/// <summary>
	/// Snaps (x, z) onto the ground. The point is kept only when no point is pending, so later
	/// points are dropped until OnMoveEnd2 empties the list.
	/// </summary>
	public void AddGjPos(float x , float z)
	{
		Vector3 pos = new Vector3(x, 0, z);
		pos = Fight.Core.SceneRoot.Instance.GetPointOnGround(pos);

		if(m_gjList.Count > 0)
        {
		}
		else
        {
			m_gjList.Clear();
			m_gjList.Add(pos);
		}
	}

	/// <summary>
	/// True when pos is more than 0.1 from AutoMovePos; Update passes zero, so it reports whether a
	/// non-zero position is pending.
	/// </summary>
	public bool IsCanAutoMove(Vector2 pos)
	{
		float dis = Vector2.Distance(pos, AutoMovePos);
		if(dis > 0.1f)
        {
			return true;
        }

		return false;
	}

	/// <summary>
	/// Points within 0.1 of the current AutoMovePos are ignored, together with their island id.
	/// </summary>
	public void AddAutoPos(Vector2 pos,int island)
    {
		float dis = Vector2.Distance(pos, AutoMovePos);
		if(dis > 0.1f)
        {
			AutoMovePos = pos;
			isLandId = island;
        }
	}

	/// <summary>
	/// Screen.sleepTimeout -1 keeps the screen awake. The method resets all selection state,
	/// records OrginPos from the entity's position and sends is_auto = 1 to the server.
	/// </summary>
	public void OpenAutoFight()
	{
		Screen.sleepTimeout = -1;
		this.IsAutoFightOpen = true;
		this.IsAutoFight = true;
		ChangeSearchDis();
		this.isOneMonster = false;
		this.SkillCount = -1;
		this.BreakLastTime = 0f;
		this.isAutoMoving = false;
		this.selectSkillid = -1;
		this.AutoSkillTarget = null;
		this.index = 0;
		this.BreakLastTime = 0f;
		this.OrginPos = this.item.GetPosition();
		this.skillRadio = 0f;
		Change_Auto_request ChangeReq = new Change_Auto_request();
		ChangeReq.is_auto = 1;
		ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Change_Auto, ChangeReq);
	}

	/// <summary>
	/// Resumes fighting without a server message and without touching IsAutoFightOpen. Update calls
	/// it after a break; it restores breakTime to 3.
	/// </summary>
	public void EnterAutoFight()
	{
		this.IsAutoFight = true;
		ChangeSearchDis();
		this.isOneMonster = false;
		this.SkillCount = -1;
		this.BreakLastTime = 0f;
		this.isAutoMoving = false;
		this.selectSkillid = -1;
		this.AutoSkillTarget = null;
		this.index = 0;
		this.skillRadio = 0f;
		this.OrginPos = this.item.Position;
		this.breakTime = 3f;

		ISingleton<CommandManager>.Instance.Notify("c368");
	}

	/// <summary>
	/// Sleep timeout -2 returns to the system setting. The method drops the current target, sends
	/// is_auto = 2 and clears the unreachable-target list.
	/// </summary>
	public void ExitAutoFight()
	{
		this.IsAutoFightOpen = false;
		this.IsAutoFight = false;
		Screen.sleepTimeout = -2;
		this.SetTargetEmpty();
		this.BreakLastTime = 0f;
		Change_Auto_request ChangeReq = new Change_Auto_request();
		ChangeReq.is_auto = 2;
		ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Change_Auto, ChangeReq);
		ClearNoPathList();
	}

	/// <summary>
	/// Does nothing unless auto-fight is open. It pauses fighting for time seconds, and Update
	/// resumes it through EnterAutoFight; a time of 0.1 or less keeps it paused.
	/// </summary>
	public void BreakAutoFight(float time = 3f)
	{
		if (!this.IsAutoFightOpen)
		{
			return;
		}
		this.IsAutoFight = false;
		this.BreakLastTime = 0f;
		this.SetTargetEmpty();
		this.BreakLastTime = 0f;
		this.breakTime = time;
	}

	public void EnterDash()
	{
		this.IsAutoDashOpen = true;
	}

	public void ExitDash()
	{
		this.IsAutoDashOpen = false;
	}

	public void EnterAim()
	{
		this.IsAutoAimOpen = true;
	}

	public void ExitAim()
	{
		this.IsAutoAimOpen = false;
	}

	/// <summary>
	/// Cleans all 15 candidate slots, takes the dash and heal skill ids from the entity's data and
	/// sets GLOBAL mode. Any of the three skill-switch commands then forces a rebuild of the skill
	/// list.
	/// </summary>
	public void Init(Entity player)
	{
		for (int i = 0; i < 15; i++)
		{
			this.m_CanSelectSkill[i] = default(OwnSkillData);
			this.m_CanSelectSkill[i].CleanUp();
		}
		this.m_OwnSkills.Clear();
		this.item = player;
		DashSkillId = item.GetItemVo().dash_skill;
		HealSkillId = item.GetItemVo().heal_skill;
		m_type = AUTOTYPE.GLOBAL;

		ISingleton<CommandManager>.Instance.AddListener("SwitchSkillToRole", OnChangeSkill);
		ISingleton<CommandManager>.Instance.AddListener("SwitchSkillToSpirit", OnChangeSkill);
		ISingleton<CommandManager>.Instance.AddListener("SwitchSkillToTarget", OnChangeSkill);
	}

	private void OnChangeSkill(CommandData data)
    {
		SkillCount = -1;
	}

	/// <summary>
	/// Distance is measured on the XZ plane to the target's edge. Example: centre 42 away, radius
	/// 3, searchdis 40 gives 39, so the target is kept.
	/// </summary>
	private bool IsInArea(Entity target, float searchdis)
	{
		float distance = Vector3DistExt.DistanceXZ(target, this.item) - target.BodyRadius;

		if (this.curSelTarget != null && !this.isOneMonster && target == this.curSelTarget)
		{
			return false;
		}
		if (distance > searchdis)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Picks the smallest edge distance and keeps the earliest entry on ties; if every entry is
	/// 1000 or more away, entry 0 is returned. Returns null for an empty list.
	/// </summary>
	private Entity GetTargetDistanceClosest(Entity item, List<Entity> checkList)
	{
		if (checkList.Count > 0)
		{
			float closestDistance = 1000f;
			int index = 0;
			for (int i = 0; i < checkList.Count; i++)
			{
				Entity checkentity = checkList[i];
				if (true)
				{
					float dis = Vector3DistExt.DistanceXZ(checkentity, item) - checkentity.BodyRadius;
					if (dis < closestDistance)
					{
						closestDistance = dis;
						index = i;
					}
				}
			}
			return checkList[index];
		}
		return null;
	}

	/// <summary>
	/// Picks the lowest HP-to-MaxHP ratio. If no entry beats the starting ratio of 1, or only entry
	/// 0 scores between 0.999 and 1, it falls back to the closest entry. Example: everyone at
	/// 500/500 returns the nearest.
	/// </summary>
	private Entity GetTargetMinHp(Entity item, List<Entity> checkList)
	{
		if (checkList.Count > 0)
		{
			float minhp = 1;
			int index = 0;
			for (int i = 0; i < checkList.Count; i++)
			{
				Entity checkentity = checkList[i];
				if (true)
				{
					float lp = checkentity.HP / checkentity.MaxHP;
					if (lp < minhp)
					{
						minhp = lp;
						index = i;
					}
				}
			}
			if (index == 0 && minhp >= 0.999f)
			{
				Entity tar = GetTargetDistanceClosest(item, checkList);
				if (tar != null)
				{
					return tar;
				}
			}
			return checkList[index];
		}
		return null;
	}

	public bool CheckAttackTarType(Entity target)
	{
		return false;
	}

	/// <summary>
	/// Gathers enemies plus entities open to PK, then drops those outside searchdis. When an entity
	/// has a model, it also drops it if it is dead, a follow spirit, invisible, inactive or in
	/// no_path_list. The closest entity left is returned. With the default searchdis of 0, only
	/// targets whose edge touches the entity remain.
	/// </summary>
	public Entity GetAutoCanAttackTar(Entity item, float searchdis = 0f)
	{
		List<Entity> checkList = new List<Entity>();
		checkList = ISingleton<EntityManager>.Instance.GetEntitiesByAllyType(item, AllyType.Enemy);
		Vector3 ownerPos = item.GetPosition();
		if (checkList.Count == 1)
		{
			this.isOneMonster = true;
		}
		List<Entity> OtherList = new List<Entity>();
		OtherList = ISingleton<EntityManager>.Instance.GetCanPkEntities(item);
		if (OtherList != null)
		{
			for (int i = 0; i < OtherList.Count; i++)
			{
				Entity otherep = OtherList[i];
				checkList.Add(otherep);
			}
		}
		if (checkList.Count > 0)
		{
			for (int i = checkList.Count - 1; i >= 0; i--)
			{
				Entity checkep = checkList[i];
				if (checkep != null)
				{
					if (this.IsInArea(checkep, searchdis) == false)
					{
						checkList.Remove(checkep);
					}
				}
			}
			for (int i = checkList.Count - 1; i >= 0; i--)
			{
				Entity checkep = checkList[i];
				if (checkep != null && checkep.ModelGameObject != null)
				{
					if (checkep.IsDead() || checkep.GetItemType() == EntityType.FOLLOW_SPIRIT || 
						checkep.visible == false || 
						checkep.ModelGameObject.gameObject.activeSelf == false)
					{
						checkList.Remove(checkep);
					}
					if(no_path_list.Contains(checkep))
                    {
						checkList.Remove(checkep);
					}
				}
			}
		}
		Entity TargetEntity = this.GetTargetDistanceClosest(item, checkList);

		return TargetEntity;
	}

	/// <summary>
	/// Same gathering and filtering as GetAutoCanAttackTar, but it keeps no_path_list entries and
	/// reuses the checkList fields. Server roles left after filtering are preferred, and the lowest
	/// HP ratio wins among them or, if none, among all.
	/// </summary>
	public Entity GetCanAttackTar(Entity item, float searchdis = 0f)
	{
		checkList = ISingleton<EntityManager>.Instance.GetEntitiesByAllyType(item, AllyType.Enemy);
		Vector3 ownerPos = item.GetPosition();
		if (checkList.Count == 1)
		{
			this.isOneMonster = true;
		}
		checkList2 = ISingleton<EntityManager>.Instance.GetCanPkEntities(item);
		if (checkList2 != null)
		{
			for (int i = 0; i < checkList2.Count; i++)
			{
				Entity otherep = checkList2[i];
				checkList.Add(otherep);
			}
		}
		if (checkList.Count > 0)
		{
			for (int i = checkList.Count - 1; i >= 0; i--)
			{
				Entity checkep = checkList[i];
				if (checkep != null)
				{
					if (this.IsInArea(checkep, searchdis) == false)
					{
						checkList.Remove(checkep);
					}
				}
			}
			for (int i = checkList.Count - 1; i >= 0; i--)
			{
				Entity checkep = checkList[i];
				if (checkep != null && checkep.ModelGameObject != null)
				{
					if (checkep.IsDead() || 
						checkep.GetItemType() == EntityType.FOLLOW_SPIRIT || 
						checkep.visible == false || 
						checkep.ModelGameObject.gameObject.activeSelf == false)
					{
						checkList.Remove(checkep);
					}
				}
			}

			checkList3.Clear();
			for (int i = checkList.Count - 1; i >= 0; i--)
			{
				Entity checkep = checkList[i];
				if (checkep != null && checkep.ModelGameObject != null && checkep.GetItemType() == EntityType.SERVER_ROLE)
				{
					checkList3.Add(checkep);
				}
			}
		}
		else
		{
			checkList3.Clear();
		}

		Entity TargetEntity = null;
		if (checkList3.Count > 0)
		{
			TargetEntity = this.GetTargetMinHp(item, checkList3);
		}
		else
		{
			TargetEntity = this.GetTargetMinHp(item, checkList);
		}

		return TargetEntity;
	}

	/// <summary>
	/// True when the target is dead, inactive or invisible, more than 8 units from the main role
	/// (minus the main role's radius), or a server role whose PkMode is not 3.
	/// </summary>
	public bool isSelecttargetEmpty(Entity it)
	{
		if (it.IsDead())
		{
			return true;
		}
		if (it.ModelGameObject != null && !it.ModelGameObject.gameObject.activeSelf)
		{
			return true;
		}

		if (it.visible == false)
		{
			return true;
		}

		Entity mainrole = ISingleton<EntityManager>.Instance.mainRole;
		float distance = Vector3DistExt.DistanceXZ(mainrole, it) - mainrole.BodyRadius;
		if (distance > 8f)
		{
			return true;
		}

		if(it.GetItemType() == EntityType.SERVER_ROLE)
        {
			if (it.PkMode != 3)
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// True means the target should be dropped. The range limit is skillRadio unless dash is
	/// positive. Example: skillRadio 2.5, dash -1, edge distance 3 gives true. A target that is not
	/// an enemy is also dropped.
	/// </summary>
	public bool isChangerTarget(Entity it, float dash = -1f)
	{
		if (it.IsDead())
		{
			return true;
		}
		if (it.ModelGameObject != null && !it.ModelGameObject.gameObject.activeSelf)
		{
			return true;
		}
		if (it.visible == false)
		{
			return true;
		}
		if (it.GetItemType() == EntityType.SERVER_ROLE)
		{
			if (it.PkMode != 3)
			{
				return true;
			}
		}

		float distance = Vector3DistExt.DistanceXZ(it, this.item) - it.BodyRadius;
		float skillR = this.skillRadio;
		if (dash > 0)
		{
			skillR = dash;
		}
		if (distance > skillR)
		{
			return true;
		}
		if (item.getRelation(it) != GlobeDefine.Role_Relation.ENEMY)
		{
			
			return true;

		}

		return false;
	}

	public bool CheckTargetDie(Entity target)
	{
		if (target.HP <= 0f || target.GetState() == RoleAnimationState.Death_Normal || target.GetState() == RoleAnimationState.Death_KnockDown)
		{
			target = null;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns 0 when OnDashDone was already called, and -1 when a dash is already running (no
	/// call) or a dash has started and UpataDash will call it. While auto-fighting, no target is
	/// chosen, so the callback runs at once. Example: range 4 and DashRadio 3 search up to 7; at
	/// edge distance 5 the dash starts, and at 3 the callback fires right away.
	/// </summary>
	public int StartDash(int skillid, System.Action<int> OnDashDone, int paramid)
	{
		if (this.IsAutoDash)
		{
			return -1;
		}
		Entity entity = null;
		if (this.IsAutoFight)
		{
		}
		else
		{
			SkillData skill = Models.skillModel.GetSkillData(this.item.SkillSet, skillid, false);
			this.skillRadio = skill.range;
			float dashradio = this.skillRadio + this.DashRadio;

			this.m_callback = OnDashDone;
			this.m_paramid = paramid;
			if (this.item.GetAI().selectTarget != null)
			{
				bool isempty = this.item.GetAI().AutoSelect.isSelecttargetEmpty(this.item.GetAI().selectTarget);
				if (isempty)
				{
					ProcessInput.Instance().DisapearSelect(this.item.GetAI().selectTarget.GID);
					this.item.GetAI().selectTarget = null;
				}
			}
			if (this.item.GetAI().selectTarget == null)
			{
				if (this.item.GetAI().skilltarget != null && this.isChangerTarget(this.item.GetAI().skilltarget, dashradio))
				{
					this.item.GetAI().skilltarget = null;
				}
				if (this.item.GetAI().skilltarget == null)
				{
					entity = this.GetCanAttackTar(this.item, dashradio);
				}
				else
				{
					entity = this.item.GetAI().skilltarget;
				}
			}
			else
			{
				entity = this.item.GetAI().selectTarget;
			}
		}

		if (entity != null)
		{
			ProcessInput.Instance().OnSelect(entity, true);
			this.item.GetAI().skilltarget = entity;
			this.item.LookAt(entity.transform);
			this.selectSkillid = skillid;
			float nowdis = Vector3DistExt.DistanceXZ(this.item.GetAI().skilltarget, this.item) - this.item.GetAI().skilltarget.BodyRadius;
			if (nowdis < this.skillRadio)
			{
				OnDashDone(paramid);
				return 0;
			}
			this.IsAutoDash = true;
			this.isStartDash = true;
			this.item.PlaySkill(this.DashSkillId, null, null, false, true, 0);
			this.DashPos = entity.Position;
			return -1;
		}
		else
		{
			this.selectSkillid = skillid;
			OnDashDone(paramid);
			return 0;
		}
	}

	/// <summary>
	/// Removes the selection marker before clearing, so no marker is left on the old target.
	/// </summary>
	public void SetTargetEmpty()
	{
		if (this.item.GetAI().skilltarget != null)
		{
			ProcessInput.Instance().DisapearSelect(this.item.GetAI().skilltarget.GID);
		}
		this.item.GetAI().skilltarget = null;
	}

	/// <summary>
	/// In LOCAL mode, each call adds one frame's deltaTime rather than elapsed time. The home move
	/// is reissued once the total passes m_deltMoveToTime. In other modes, outside SuburbScene it
	/// asks the server through OnSendForPos; in SuburbScene it does nothing.
	/// </summary>
	public void CheckGoHome()
	{
		if (m_type == AUTOTYPE.LOCAL)
		{
			m_delttime += Time.deltaTime;
			if (m_delttime > m_deltMoveToTime)
			{
				this.item.MoveTo(this.OrginPos, null, null, false);
				m_delttime = 0;
			}
		}
		else
        {
			CopySort type = ISingleton<SceneManager>.Instance.CurSceneType;
			if (type != CopySort.SuburbScene)
			{
				OnSendForPos();
			}
		}

	}

	/// <summary>
	/// Throttles the request to one every 11 calls and sends only while m_gjList is empty.
	/// </summary>
	void OnSendForPos()
	{
		if( sendTime < MaxSendTime)
        {
			sendTime++;
			return;
        }

		sendTime = 0;

		if (m_gjList.Count == 0)
		{
			ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Find_Near_Monster, string.Empty);
		}
	}

	/// <summary>
	/// Called on every run that finds no target, so MoveTo is issued again each time while a point
	/// is pending.
	/// </summary>
	private void MoveToList()
	{
		if (m_gjList.Count > 0) 
		{
			Vector3 movePos = m_gjList[0];
			item.MoveTo(movePos, OnMoveEnd2, null, false);
		}
	}

	/// <summary>
	/// Index of the point nearest to the entity in full 3D distance, ignoring points 1000 or more
	/// away (index 0 then); returns -1 for an empty list.
	/// </summary>
	int GetDistanceClosest(List<Vector3> checkList)
	{
		if (checkList.Count > 0)
		{
			float closestDistance = 1000f;
			int index = 0;
			for (int i = 0; i < checkList.Count; i++)
			{
				Vector3 checkentity = checkList[i];
				float dis = Vector3.Distance(checkentity, item.Position);
				if (dis < closestDistance)
				{
					closestDistance = dis;
					index = i;
				}
			}
			return index;
		}
		return -1;
	}

	/// <summary>
	/// Clears the list on any result so the next server point can be accepted.
	/// </summary>
	public void OnMoveEnd2(Entity item, MoveResult ret, object param)
    {
		m_gjList.Clear();
	}

	/// <summary>
	/// Counts its own calls, which happen only on UpdateAutoFight's working runs. On every 101st
	/// call it runs a generation-0 collection and unloads unused assets.
	/// </summary>
	private void GCUPdate()
	{
		if (this.gcframe2 < gcframecount2)
		{
			this.gcframe2++;
		}
		else
		{
			this.gcframe2 = 0;
			GC.Collect(0, GCCollectionMode.Optimized);
			Resources.UnloadUnusedAssets();

			Debug.Log("UnloadUnusedAssets");
		}
	}

	public void UpdateAutoFight()
	{
		if (this.IsAutoFight)
		{
			if (this.deltaframe < fremecount)
			{
				deltaframe++;
				
				return;
			}
			this.deltaframe = 0;
			if (this.IsCanSelSkill() == false)
			{
				return;
			}
			GCUPdate();

			this.selectSkillid = this.SeleSkill();

			if (this.selectSkillid != -1)
			{
				if (item.CanUseSkill(this.selectSkillid) == false)
				{
					return;
				}
			}

			SkillData skill = Models.skillModel.GetSkillData(this.item.SkillSet, this.selectSkillid, false);

			// Zero range is treated as 3; otherwise the reach is cut by 0.5 so the entity stops
			// inside the real range. Example: range 5 gives 4.5.
			if (skill.range <= 0.001f)
			{
				this.skillRadio = 3f;
			}
			else
			{
				this.skillRadio = skill.range - 0.5f;
			}
			SkillSort skillSort = skill.skillSort;

			Entity newskilltarget = null;
			// A manual selection beyond skillRadio, or otherwise invalid, is dropped here, so the
			// search below replaces it.
			if (this.item.GetAI().selectTarget != null && this.isChangerTarget(this.item.GetAI().selectTarget))
			{
				this.item.GetAI().selectTarget = null;
			}
			if (this.item.GetAI().selectTarget == null)
			{
				// A valid skilltarget leaves newskilltarget null; the else branch below then takes
				// skilltarget, so an existing target is kept.
				if (this.item.GetAI().skilltarget != null)
				{
					if (this.isChangerTarget(this.item.GetAI().skilltarget))
					{
						this.item.GetAI().AutoSelect.SetTargetEmpty();

						newskilltarget = GetAutoCanAttackTar(item, this.SearchDis);
					}
				}
				else
				{
					newskilltarget = this.GetAutoCanAttackTar(item, this.SearchDis);
				}
				if (newskilltarget != null)
				{
					this.item.GetAI().skilltarget = newskilltarget;
				}
				else
				{
					newskilltarget = this.item.GetAI().skilltarget;
				}
			}
			else
			{
				this.item.GetAI().skilltarget = this.item.GetAI().selectTarget;
				newskilltarget = this.item.GetAI().selectTarget;
			}
			// With no target, the entity goes home or asks for a server point, then walks to any
			// pending point.
			if (newskilltarget == null)
			{
				CheckGoHome();
				MoveToList();
				return;
			}
			ProcessInput.Instance().OnSelect(newskilltarget, true);

			// Both radii are subtracted here, unlike isChangerTarget. Example: skillRadio 4.5 and
			// dis 5.2 give cha 0.7, so the entity walks; dis 4.8 gives 0.3, so it stops and casts.
			float dis = Vector3DistExt.DistanceXZ(item, newskilltarget) - newskilltarget.BodyRadius - item.BodyRadius;
			this.curSkillid = this.selectSkillid;
			float cha = dis - this.skillRadio;
			if (cha >= 0.5f)
			{
				oldPos = newskilltarget.Position;
				item.LookAt(newskilltarget);
				// The target is passed as the move parameter so that OnMoveEnd can blacklist it if
				// the path fails.
				item.MoveTo(newskilltarget.Position, OnMoveEnd, newskilltarget, false);
				return;
			}
			else
			{
				if (item.IsMoving)
				{
					item.StopMove();
				}
			}
			if (item.IsMoving)
			{
				return;
			}
			item.LookAt(newskilltarget);

			bool canusskill = item.CanUseSkill(this.selectSkillid);
			if (canusskill)
			{
				if (skillSort == SkillSort.NormalSkill)
				{
					item.PlayNormalSkill(this.selectSkillid, null);
				}
				else
				{
					// Non-normal skills get a random integer from 0 to 9999 as the last argument.
					item.PlaySkill(this.selectSkillid, null, null, false, true, UnityEngine.Random.Range(0, 10000));
				}
				this.lastSkillid = this.selectSkillid;
			
				isChangerSkill = false;
			}

			// Outside the four arena and versus scene types, the heal is cast through the main
			// role when HP is below 40% of maxHp and the heal is not on cooldown. Example: maxHp
			// 1000 and HP 350 casts it.
			if (ISingleton<SceneManager>.Instance.CurSceneType != CopySort.TeamArena
				&& ISingleton<SceneManager>.Instance.CurSceneType != CopySort.SpiritVersus
				&& ISingleton<SceneManager>.Instance.CurSceneType != CopySort.Solo
				&& ISingleton<SceneManager>.Instance.CurSceneType != CopySort.Arena)
			{
				if (item.HP < item.GetItemVo().maxHp * 0.4f)
				{
					if (item.GetIsInCDTime(HealSkillId) == false)
					{
						ISingleton<EntityManager>.Instance.mainRole.SkillCom.Cast(HealSkillId, null, null, null);
					}
				}
			}

			// Recorded even when the cast did not happen, so the next SeleSkill still moves past
			// this skill.
			m_nLastUseSkill = this.selectSkillid;
		}
	}

	public void ClearNoPathList()
    {
		no_path_list.Clear();
	}

	/// <summary>
	/// A failed path adds the target to no_path_list and clears both AI targets, so the next run
	/// chooses another.
	/// </summary>
	public void OnMoveEnd(Entity item, MoveResult ret, object param)
    {
        if (ret == MoveResult.FAIL)
        {
			if (param != null)
            {
				Entity target = (Entity)param;

				if(!no_path_list.Contains(target))
                {
					no_path_list.Add(target);
                }
			}

			item.GetAI().selectTarget = null;
			item.GetAI().skilltarget = null;
		}
	}

	private void SkillDoneHandler(Entity item, SkillData data)
	{
	}

	/// <summary>
	/// Called from Update every frame while a dash runs. Example: skillRadio 4 and DashRadio 3. A
	/// distance above 7 clears the target without calling the callback, and the next call then ends
	/// the dash. Below 4, the dash skill is stopped if it is the main skill and the callback runs.
	/// A stall also clears the target and runs the callback.
	/// </summary>
	public void UpataDash()
	{
		if (this.IsAutoDash)
		{
			if (this.item.GetAI().skilltarget != null)
			{
				float distance = Vector3.Distance(this.DashPos, item.Position) - item.BodyRadius - this.item.GetAI().skilltarget.BodyRadius;
				if (Mathf.Abs(distance - lastdis) > 0.01f)
				{
					lastdis = distance;
				}
				else
				{
					this.SetTargetEmpty();
					this.IsAutoDash = false;
					this.m_callback(this.m_paramid);
					return;
				}
				
				if (distance > this.skillRadio + this.DashRadio )
				{
					this.SetTargetEmpty();
					this.IsAutoDash = false;
				}
				if (distance < this.skillRadio && isStartDash)
				{
					Skill skill = item.GetSkillManager().GetMainSkill();

					if (skill != null)
					{
						if (skill.GetSkillData().id == DashSkillId)
							skill.Stop();
					}
					this.IsAutoDash = false;
					this.m_callback(this.m_paramid);
				}
			}
			else
			{
				this.IsAutoDash = false;
			}
		}
	}

	/// <summary>
	/// Does nothing while inactive, talking, flying, in a victory state or dead.
	/// </summary>
	public void Update()
	{
		if (!this.isActive)
		{
			return;
		}
		if (Models.playerModel.IsTalking)
		{
			return;
		}
		if (item.FlyState)
		{
			return;
		}
		if (item.VictoryState)
		{
			return;
		}
		if (item.GetState() == RoleAnimationState.Death_KnockDown || item.GetState() == RoleAnimationState.Death_Normal)
		{
			return;
		}

		// A pending point is used once. On another island, FlyPointManager handles the trip;
		// otherwise a non-zero point is walked to. When the move ends, auto-moving ends and BREAK
		// is recorded for MissionAutoManager.
		if(isCanAutoMove && ISingleton<EntityManager>.Instance.mainRole.AcceptMoveOpt == true && Models.playerModel.IsAutoMoveing == true)
        {
			if(isCanAutoMove &&
				IsCanAutoMove(Vector2.zero))
            {
				isCanAutoMove = false;

				Vector2 targetpos = ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.AutoMovePos;
				ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.AutoMovePos = Vector2.zero;

                if (isLandId != 0 && Models.playerModel.GetCurIsLandId() != isLandId)
				{
					ISingleton<FlyPointManager>.Instance.FlyPointAutoMoveTo((int)targetpos.x, (int)targetpos.y, isLandId);
                }
				else
                {
					float dis = Vector2.Distance(targetpos, Vector2.zero);
					if (dis > 0.1f)
					{
						SceneRoot.Instance.MoveTo((int)targetpos.x, (int)targetpos.y, delegate (Entity item2, MoveResult ret, object p)
						{
							if (ret == MoveResult.BREAK)
							{
								ISingleton<MissionAutoManager>.Instance.IsAttackMissionBreak = true;
							}
							else
							{
								ISingleton<MissionAutoManager>.Instance.IsAttackMissionBreak = false;
							}

							if (ret == MoveResult.REACH || ret == MoveResult.FAIL || ret == MoveResult.BREAK)
							{
								Models.playerModel.IsAutoMoveing = false;
								ISingleton<FlyPointManager>.Instance.Finish();

								if (ISingleton<EntityManager>.Instance.mainRole != null && ISingleton<EntityManager>.Instance.mainRole.GetAI() != null && ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.IsAutoFightOpen)
								{
									ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.AutoMovePos = Vector2.zero;
									isCanAutoMove = false;
								}
							}
						});
					}
				}
			}
		}

		// Combat stays suspended while an automatic move is running.
		if (Models.playerModel.IsAutoMoveing)
        {
			return;
		}
		// Counts break time only while auto-fight is open but paused.
		if (this.IsAutoFightOpen && !this.IsAutoFight && this.breakTime >0.1f)
		{
			float time = Time.realtimeSinceStartup;
			this.BreakLastTime += Time.deltaTime;
			if (this.BreakLastTime > this.breakTime)
			{
				this.EnterAutoFight();
			}
		}

		this.UpdateAutoFight();
		this.UpataDash();
	}

	private bool IsHaveSkill(int skillid)
	{
		for (int i = 0; i < this.m_OwnSkills.Count; i++)
		{
			if (this.m_OwnSkills[i].SkillId == skillid)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Example: normalSkillList [101, 102] and skillList [201, 0, 101, 202] give 101 and 102 at
	/// priority 0 and 201 and 202 at priority 1. The 0 is skipped, the repeated 101 is not added
	/// again, and SkillCount ends at 4.
	/// </summary>
	public void SetCanSelectSkill()
	{
		this.m_OwnSkills.Clear();
		this.SkillCount = item.GetItemVo().skillList.Count;
		int Commoncount = item.GetItemVo().normalSkillList.Count;
		int count = item.GetItemVo().skillList.Count;
		for (int i = 0; i < Commoncount; i++)
		{
			int skilld = item.GetItemVo().normalSkillList[i];
			OwnSkillData ownskil;
			ownskil = new OwnSkillData();
			ownskil.SkillId = skilld;
			ownskil.PriorityAutoCombat = 0;
			this.m_OwnSkills.Add(ownskil);
		}
		for (int i = 0; i < count; i++)
		{
			int skilld = item.GetItemVo().skillList[i];
			if (skilld != 0)
			{
				bool have = this.IsHaveSkill(skilld);
				if (have == false)
				{
					OwnSkillData ownskil;
					ownskil = new OwnSkillData();
					ownskil.SkillId = skilld;
					ownskil.PriorityAutoCombat = 1;
					this.m_OwnSkills.Add(ownskil);
				}
			}
		}
		this.SkillCount = this.m_OwnSkills.Count;
	}

	/// <summary>
	/// Returns false only when the entity is under control or dead; every other path returns true.
	/// </summary>
	private bool IsCanSelSkill()
	{
		if (this.item.IsInControlState)
		{
			return false;
		}
		if (this.item.IsDead())
		{
			return false;
		}

		if (lastSkillid == 0)
			return true;

		int skilldd = lastSkillid;

		Skill skill = this.item.SkillCom.GetSkill(skilldd);
		if (skill == null)
		{
			return true;
		}

		return true;
	}

	/// <summary>
	/// Defaults to the first skill. Candidates come only from the last used skill's index to the
	/// end, without wrapping. Example: [101, 102, 201, 202], last 101, 201 on cooldown: 102 and 202
	/// qualify, and 202 wins on priority. With last 202, nothing qualifies and 101 is returned. The
	/// first highest priority wins ties.
	/// </summary>
	private int SeleSkill()
	{
		if (SkillCount == -1)
		{
			SetCanSelectSkill();
		}

		for (int i = 0; i < 15; i++)
		{
			m_CanSelectSkill[i].CleanUp();
		}

		int skilid = m_OwnSkills[0].SkillId;

		int index = -1;
		for (int i = 0; i < m_OwnSkills.Count; i++)
		{
			if (m_OwnSkills[i].SkillId == m_nLastUseSkill)
			{
				index = i;
				break;
			}
		}

		if (index != -1)
		{
			int candidateCount = 0;
			for (int i = index; i < m_OwnSkills.Count; i++)
			{
				int skillid = m_OwnSkills[i].SkillId;

				if (skillid != m_nLastUseSkill)
				{
					if (skillid != -1)
					{
						if (!item.GetIsInCDTime(m_OwnSkills[i].SkillId))
						{
							if (m_OwnSkills[i].PriorityAutoCombat != -1)
							{
								// At most 15 candidates fit into m_CanSelectSkill, and candidateCount is not
								// bounded.
								m_CanSelectSkill[candidateCount++] = m_OwnSkills[i];
							}
						}
					}
				}
			}

			int max = -1;
			for (int i = 0; i < m_CanSelectSkill.Length; i++)
			{
				if (m_CanSelectSkill[i].IsValid())
				{
					if (m_CanSelectSkill[i].PriorityAutoCombat > max)
					{
						max = m_CanSelectSkill[i].PriorityAutoCombat;
						skilid = m_CanSelectSkill[i].SkillId;
					}
				}
			}
		}

		return skilid;
	}

	private void CallSprite()
	{
		ISingleton<CommandManager>.Instance.Notify("CallSpirit", 2, false);
		ISingleton<CommandManager>.Instance.Notify("CallSpirit", 3, false);
	}
}

/*
 * Finds entities inside a sector or cube placed at a mount point of the owner, one or more times,
 * and publishes the result for later events. StartEvent scales the configured area by the owner's
 * scale and builds an AreaCheckSector or AreaCheckCube with CheckDoneHandler as its callback. It
 * runs the first Check at once; Update runs the rest evenly spaced over CheckDuration. Each Check
 * gathers candidates by Target type and camp rules and passes them to the checker, and the event
 * finishes after the last pass. The callback filters dead and excluded entities, applies the
 * target conditions and writes the TargetNum, FindAITarget, ChooseTargetInArea and CheckDone
 * params.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight.Core;
using Core.Manager;

[EventTypeDeclare(SkillEventTypeDefine.TargetCheckEvent)]
public class TargetCheckEvent : LogicEvent
{
    /// <summary>
    /// Built in StartEvent; it stays null when the area is neither sector nor cube, and Check then
    /// does nothing.
    /// </summary>
    private AreaCheckBase checker = null;
    /// <summary>
    /// Seconds since the last pass, not a timestamp.
    /// </summary>
    private float startTime = 0;
	/// <summary>
	/// Gap between passes, derived from CheckDuration and CheckTimes.
	/// </summary>
	private float singleCheckDuration = 0;
	/// <summary>
	/// Passes still to run; Check finishes the event when it reaches zero.
	/// </summary>
	private int leftCheckCount = 0;
    private int checkTimes = 0;
    private float checkDuration = 0;
    private float activeDuration = 0;
    private AreaCheckVo areaVo;
    private bool targetPriority = false;
	/// <summary>
	/// UpdateTargets reassigns this field to the list returned by TargetConditionCheck, and
	/// GetTargets returns whichever list was assigned last.
	/// </summary>
	protected List<Entity> _targets = new List<Entity>();
	/// <summary>
	/// Live, checkable in-area entities collected before the condition filter.
	/// </summary>
	private List<Entity> canAddTargets = new List<Entity>();
	
	public TargetCheckEvent() : base() { }

    public override List<Entity> GetTargets()
    {
        return this._targets;
    }

	public override void StartEvent(BaseEvent parent)
	{
        this._targets.Clear();
		base.StartEvent(parent);
        areaVo = (AreaCheckVo)GetProperty("CheckArea");
        checkTimes = (int)GetProperty("CheckTimes");
        checkDuration = (float)GetProperty("CheckDuration");
        activeDuration = (float)GetProperty("ActiveDuration");
        targetPriority = (bool)GetProperty("TargetPriority");
        
        

        // Despite the name, this holds the cube's size scaled by the owner's scale.
        Vector3 cubePosition = areaVo.cubeSize * item.Scale;
        Vector3 cubeOffPosition = areaVo.cubeOffPosition * item.Scale;
        float radius = areaVo.sectorRadius * item.Scale;
        float height = areaVo.sectorHeight * item.Scale;
        // Angles are not scaled, only lengths and offsets.
        float offAngle = areaVo.sectorOffAngle;
        float cleanRadius = areaVo.sectorCleanRadius * item.Scale;
        Vector3 offPosition = areaVo.sectorOffPosition * item.Scale;

        // A CheckTimes below 1 is treated as a single pass.
        if (checkTimes < 1)
        {
            checkTimes = 1;
        }
        leftCheckCount = checkTimes;
        // The first pass runs at start, so n passes need n - 1 gaps: CheckTimes 3 with
        // CheckDuration 1 gives passes at 0, 0.5 and 1.0.
        if (checkTimes <= 1)
        {
            singleCheckDuration = checkDuration;
        }
        else
        {
            singleCheckDuration = checkDuration / (checkTimes - 1);
        }

        Transform areaTarget = GetMountPoint();

        if (areaVo.area == AreaType.Sector)
        {
            AreaCheckSector sectorChk = new AreaCheckSector();
            sectorChk.StartCheck(areaTarget, radius, areaVo.sectorAngle, offAngle, height, cleanRadius, offPosition, CheckDoneHandler);
            checker = sectorChk;
        }
        else if (areaVo.area == AreaType.Cube)
        {
            AreaCheckCube cubeChk = new AreaCheckCube();
            cubeChk.StartCheck(areaTarget, cubePosition, cubeOffPosition, offAngle, CheckDoneHandler);
            checker = cubeChk;
        }

        startTime = 0;
		// The first pass runs immediately, so a single-pass check finishes inside StartEvent.
		Check();
	}

    private Transform GetMountPoint()
    {
        MountPoint mountPoint = (MountPoint)(int)GetProperty("MountPoint");
        Transform areaTarget = Bones.GetMountPoint(item, mountPoint);
        return areaTarget;
    }

	public override void Update(float deltaTime)
	{
		startTime += deltaTime;
		if (startTime >= singleCheckDuration)
		{
			// The remainder is kept so the spacing does not drift. With a gap of 0.5 and startTime
			// 0.7, one pass runs and 0.2 carries over. A gap of 0 runs a pass on every update. At
			// most one pass runs per update.
			startTime = singleCheckDuration > 0 ? startTime % singleCheckDuration : 0;
			Check();
		}
    }

	private void Check()
	{
		if (item == null)
		{
			return;
		}
		if (checker == null)
		{
			return;
		}
		checkList.Clear();
		// A summoned or owned entity takes its owner's camp, so it selects targets for its owner's
		// side.
		int sourceCamp = item.Camp;
		if (item.owner != null)
		{
			sourceCamp = item.owner.Camp;
		}
		TargetVo targetVo = (TargetVo)GetProperty("Target");
		if (targetVo == null)
		{
			Debug.LogError("targetVo is null!!!!");
			return;
		}
		// The single-target types put at most one entity in the list, whatever its camp.
		if (targetVo.type == TargetType.Target)
		{
			checkList.Clear();
			if (item.Target != null && checkList.Contains(item.Target) == false)
			{
				checkList.Add(item.Target);
			}
		}
		else if (targetVo.type == TargetType.Self)
		{
			checkList.Clear();
			if (!checkList.Contains(item))
			{
				checkList.Add(item);
			}
		}
        else if (targetVo.type == TargetType.Owner)
        {
            checkList.Clear();
            if (item.owner != null && checkList.Contains(item.owner) == false)
            {
                checkList.Add(item.owner);
            }
        }
		else
		{
            List<Entity> teams4own = ISingleton<EntityManager>.Instance.GetAllEntities();
            // The owner's current target is moved to the front, so [A, T, B] becomes [T, A, B] and
            // later priority handling meets it first.
            if (targetPriority)
            {
                teams4own.Remove(item.Target);
                List<Entity> tmpTeams4own = new List<Entity>(teams4own);
                teams4own.Clear();
                if (item.Target != null)
                {
                    teams4own.Add(item.Target);
                }
                teams4own.AddRange(tmpTeams4own);
            }
            for (int j = 0; j < teams4own.Count; j++)
            {
                Entity teamtemp = teams4own[j];
                if (teamtemp == null)
                {
                    continue;
                }
                // Entities of these two types are never candidates.
                if (teamtemp.ItemType == EntityType.FOLLOW_SPIRIT || teamtemp.ItemType == EntityType.DEPARTURE_SKILL)
                {
                    continue;
                }
                else
                {
                    if (targetVo.type == TargetType.Enemy)
                    {
                        // Enemy when both camps are non-zero and differ. The candidate is compared
                        // by its owner's camp when it has an owner, so a source of camp 1 meets a
                        // monster owned by a camp 2 entity as an enemy.
                        if ((sourceCamp != 0) && (sourceCamp != (teamtemp.owner != null ? teamtemp.owner.Camp : teamtemp.Camp)) && (teamtemp.Camp != 0))
                        {
                            checkList.Add(teamtemp);
                            continue;
                        }
                        // For the same camp, when both owners are player roles or call spirits,
                        // candidates owned by a teammate are skipped and the rest are added only
                        // if IsCanPK allows it.
                        if (item.owner != null && teamtemp.owner != null && (item.owner.ItemType == EntityType.SERVER_ROLE || item.owner.ItemType == EntityType.MAIN_ROLE || item.owner.ItemType == EntityType.CALL_SPIRIT) &&
                            (teamtemp.owner.ItemType == EntityType.SERVER_ROLE || teamtemp.owner.ItemType == EntityType.MAIN_ROLE || teamtemp.owner.ItemType == EntityType.CALL_SPIRIT))
                        {
                            //自己组队了 过滤
                            if (ISingleton<EntityManager>.Instance.IsInTeam(teamtemp.owner.GID))
                            {
                                continue;
                            }
                            if (item.owner.IsCanPK(teamtemp.owner))
                            {
                                checkList.Add(teamtemp);
                                continue;
                            }
                        }
                        // Every Enemy case ends here, so the Alliance test below never sees it.
                        continue;
                    }
                    // Alliance candidates are those the owner relates to as FRIEND; other target
                    // types add nothing in this scan.
                    if ((targetVo.type == TargetType.Alliance) && (item.getRelation(teamtemp) == GlobeDefine.Role_Relation.FRIEND))
                    {
                        checkList.Add(teamtemp);
                    }
                }
            }
        }

        // The candidate list is handed over before the pass count is checked, so it is replaced
        // even when no pass remains.
        checker.SetCheckList(checkList);
		if (leftCheckCount > 0)
		{
			leftCheckCount--;
			if (checker != null)
			{
                // The mount point is fetched again each pass so the area follows the bone's
                // current transform.
                checker.areaTarget = GetMountPoint();
				checker.Check();
			}
			if (leftCheckCount <= 0)
			{
				SetDone();
			}
		}
	}

    /// <summary>
    /// Zeroing the remaining passes means any later Check still hands over candidates but runs no
    /// further area test.
    /// </summary>
    public override void SetDone(bool checkNext)
    {
        leftCheckCount = 0;
        base.SetDone(checkNext);
    }

    /// <summary>
    /// Self ignores the area result and uses only the owner; the Alliance and Enemy cases leave the
    /// in-area list as it is.
    /// </summary>
    private void UpdateTargets(List<Entity> inAreaList)
    {
        this._targets.Clear();
        TargetVo targetVo = (TargetVo)GetProperty("Target");

        switch (targetVo.type)
        {
            case TargetType.Self :
                {
                    inAreaList.Clear();
                    inAreaList.Add(item);
                    break;
                }
            case TargetType.Alliance:
                break;
            case TargetType.Enemy:
                break;
        }

        canAddTargets.Clear();
        for (int i = 0; i < inAreaList.Count; ++i)
        {
            // Entities at zero hp or below are dropped.
            if (inAreaList[i].GetItemVo().hp <= 0)
            {
                continue;
            }
            if (!this.m_skill.GetCanBeChecked(inAreaList[i]))
            {
                continue;
            }
                // Only a positive ActiveDuration passes the entity to the skill's
                // SetEludeFromCheckTime.
                if (this.activeDuration > 0)
                {
                    this.m_skill.SetEludeFromCheckTime(inAreaList[i], activeDuration);
                }
                this.canAddTargets.Add(inAreaList[i]);

        }
        // The final choice of which entities and how many is made by the target condition and
        // count from TargetVo, honouring targetPriority.
        this._targets = TargetCheckUtility.TargetConditionCheck(item, canAddTargets, targetPriority, targetVo.condition, targetVo.num);
    }

    /// <summary>
    /// Targets are updated first so that every param written here reflects this pass.
    /// </summary>
    protected void CheckDoneHandler(List<Entity> inAreaList)
    {
        this.UpdateTargets(inAreaList);
        SetParamValue(ParamType.Self, "TargetNum", typeof(int), this._targets.Count, false, false, false);
        bool findAITarget = false;
        if (this.aiTarget != null)
        {
            findAITarget = this._targets.Contains(this.aiTarget);
        }
        SetParamValue(ParamType.Self, "FindAITarget", typeof(bool), findAITarget, false, false, false);
        bool isInArea = false;
        if (this.aiTarget != null)
        {
            // Unlike FindAITarget, this tests the AI target against the area itself, so it can be
            // true even when the conditions filtered that entity out.
            isInArea = this.checker.CheckInArea(this.aiTarget);
        }
        SetParamValue(ParamType.Self, "ChooseTargetInArea", typeof(bool), isInArea, false, false, false);
        
        // CheckDone is written last, and is the only one written with two true flags, after the
        // other three params already hold this pass's values.
        SetParamValue(ParamType.Self, "CheckDone", typeof(bool), true, true, true, false);
    }

	protected override void InitParams()
	{
		DefineParam(ParamType.Self, "CheckDone", typeof(bool), true);
        DefineParam(ParamType.Self, "TargetNum", typeof(int), 0);
        DefineParam(ParamType.Self, "FindAITarget", typeof(bool), true);
        DefineParam(ParamType.Self, "ChooseTargetInArea", typeof(bool), true);
		base.InitParams();
        isShow = true;
	}

	protected override void InitProperties()
	{
		base.InitProperties();
		DefineProperty("MountPoint", typeof(MountPoint), MountPoint.Root);
        DefineProperty("CheckArea", typeof(AreaCheckVo), new AreaCheckVo());
        DefineProperty("Target", typeof(TargetVo), new TargetVo());
        // The default of one pass runs entirely inside StartEvent.
        DefineProperty("CheckTimes", typeof(int), 1);
        DefineProperty("CheckDuration", typeof(float), 0f);
        DefineProperty("ActiveDuration", typeof(float), 0f);
        DefineProperty("TargetPriority", typeof(bool), true);
	}
}

/*
 * Runs the skills of one entity. Cast takes a pooled Skill for the id, settles conflicts with
 * skills already running, starts it and applies its cooldown; for the main role, entities it owns
 * and client-controlled entities it also sends the cast to the server. Update cancels skills while
 * the owner is under hit states, stun, freeze or the sneer state, advances the remaining skills
 * and returns finished ones to a pool shared by every manager. NormalAttack and Update together
 * drive a chain of normal attacks: the next hit is queued while the current one plays, and the
 * chain resets when presses pause.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using PBMessage;
using Core.Manager;
using Fight.Core;
public class SkillManager {
	private const int MAX_CACHE_SKILL_NUM = 2;
	/// <summary>
	/// Update runs its body only when m_step is a multiple of this; with 1 it runs on every call
	/// and each skill advances by one fixed timestep.
	/// </summary>
	private const int UPDATE_STEP = 1;

	private Fight.Core.Entity m_owner;
	/// <summary>
	/// Set when a normal attack is pressed while the current hit is still busy; Update then casts
	/// the next hit.
	/// </summary>
	private bool m_link;
	/// <summary>
	/// Index into the owner's normalSkillList of the last hit cast; -1 means the chain is at its
	/// start.
	/// </summary>
	private int m_attackIndex = -1;
	private Skill m_attackSkill;
	private Action<Fight.Core.Entity, SkillData> m_normalSkillCallBack;
	private int m_step;
	public List<Skill> m_activeSkills = new List<Skill>();
	private List<SkillData> m_skillDatas = new List<SkillData>();
	// 技能effect
	public Dictionary<int,List<string>> m_SkillsEffect = new Dictionary<int,List<string>>();
	public int cur_play_skillid;
	public SkillManager(Fight.Core.Entity owner) {
		m_owner = owner;
	}
	/// <summary>
	/// Static and shared by every SkillManager, with one sub-pool per skill id keyed by the id as a
	/// string.
	/// </summary>
	private static GenerationPool m_skillPool = new GenerationPool(240, 
	                                                               Fight.Core.SceneRoot.Instance.RegisterUpdateFunc, 
	                                                               Fight.Core.SceneRoot.Instance.UnregisterUpdateFunc ,5);
	
	public void SetOwner(Fight.Core.Entity owner) {
		m_owner = owner;
	}
	private Skill GetItem(int skillId)
	{
		// The sub-pool for an id is created on first request, with ReleaseSkill as the callback
		// that disposes a skill's events.
		if (!m_skillPool.HasPool(skillId.ToString()))
		{
			m_skillPool.AddPool(skillId.ToString(), 
			                    typeof(Skill), 
			                    10, 
			                    true,
			                    (obj) => { ReleaseSkill(obj); });
		}
		return m_skillPool.GetItem(skillId.ToString(), skillId) as Skill;
	}
	
	private void ReleaseSkill(object obj)
	{
		if (obj != null) {
			Skill skill = obj as Skill;
			if (skill != null)
			{
				skill.RealDisposeEvent();
			}
		}
	}

	private void Recycle(Skill player)
	{
		// Reset always runs first; a skill without data is reset but not returned to the pool.
		player.Reset();
		if (player.GetSkillData() != null)
		{
			m_skillPool.Recyle(player.GetSkillData().id.ToString(), player);
		}
	}

	public bool IsNeedDash()
	{
		if (m_owner.GetItemVo().normalSkillList.Count > 0)
		{
			// Dash is only checked when the next hit is the first of the chain, either because
			// nothing has been cast yet or because the previous hit was the last; it uses the
			// first normal skill's dash value and also requires auto-dash to be open.
			if (m_attackIndex == -1 || m_attackIndex == m_owner.GetItemVo().normalSkillList.Count-1)
			{
				SkillData skillData = Models.skillModel.GetSkillData(m_owner.SkillSet, m_owner.GetItemVo().normalSkillList[0]);
				return skillData.dash > 0 &&  m_owner.GetAI().AutoSelect != null && m_owner.GetAI().AutoSelect.IsAutoDashOpen;
			}
		}
		return false;
	}
	
	// 连招时按普攻列表顺序释放下一个技能
	private void CastLinkedNormalAttackSkill(Action<Fight.Core.Entity, SkillData> normalSkillCallBack)
	{
		// 获取普攻技能列表(串技能)
		List<int> normalSkillList = m_owner.GetItemVo().normalSkillList;
		m_link = false;
		m_normalSkillCallBack = null;
		
		// Wraps around the list; with three normal skills, -1 → 0, 0 → 1 and 2 → 0.
		m_attackIndex = (m_attackIndex + 1) % normalSkillList.Count;


		if (m_attackSkill != null)
		{
			// The previous hit is stopped here but is not removed from m_activeSkills by this
			// method.
			m_attackSkill.Stop();
		}
		int skillId = normalSkillList[m_attackIndex % normalSkillList.Count];
		// The random seed is stored on the skill and also sent to the server with the cast.
		m_attackSkill = Cast(skillId, m_owner.model.clips, normalSkillCallBack, null, false, true, false, UnityEngine.Random.Range(0, 10000)); // aiTarget为null
	}
	
	public void NormalAttack(Action<Fight.Core.Entity, SkillData> cb) {
		// A new hit starts at once if no hit is tracked, the current one has reached
		// SkillActionEnd2, or SkillActionEnd1 was reached less than 0.5 s ago; otherwise the press
		// is queued and Update casts it later with the queued callback.
		if (m_attackSkill == null || m_attackSkill.SkillActionEnd2 || (m_attackSkill.SkillActionEnd1 && Time.realtimeSinceStartup - m_attackSkill.SkillActionEnd1Time < 0.5f))
		{
			m_link = false;
			m_normalSkillCallBack = null;
			CastLinkedNormalAttackSkill(cb);
		}
		else
		{	// 连接
			m_link = true;
			m_normalSkillCallBack = cb;
		}
	}

	public void StartAim(int skillid)
	{
		// Aiming is skipped during auto-dash, and in auto-fight no target is picked here;
		// otherwise a valid selected target comes first, then the current skill target (which
		// AutoSelect may first clear), then one found by GetCanAttackTar.
		if (m_owner.GetAI().AutoSelect.IsAutoDash)
		{
			return;
		}
		Fight.Core.Entity target = null;
		float range = 0f;
		if (m_owner.GetAI().AutoSelect.IsAutoFight) {
			
		} else {
			SkillData skillData = Models.skillModel.GetSkillData(m_owner.SkillSet, skillid);
			// Search range adds the owner's collider radius, so a range of 3 with radius 0.5
			// searches within 3.5.
			range = skillData.range + m_owner.rigidCollider.radius;
			float w_range = range;
			if(m_owner.GetAI().selectTarget !=null)
			{
				bool isempty = m_owner.GetAI().AutoSelect.isSelecttargetEmpty(m_owner.GetAI().selectTarget);
				if(isempty == true)
				{
					ProcessInput.Instance().DisapearSelect(m_owner.GetAI().selectTarget.GID);
					m_owner.GetAI().selectTarget = null;
				}
			}
			if (m_owner.GetAI().selectTarget == null ) {
				if(m_owner.GetAI().skilltarget != null )
				{
                    if (m_owner.GetAI().AutoSelect.isChangerTarget(m_owner.GetAI().skilltarget,-1))
					{
						m_owner.GetAI().AutoSelect.SetTargetEmpty();
					}
				}
				if(m_owner.GetAI().skilltarget == null)
				{
					target = m_owner.GetAI().AutoSelect.GetCanAttackTar(m_owner,w_range);
				}
				else
				{
					target = m_owner.GetAI().skilltarget;
				}
			} else {
				target = m_owner.GetAI().selectTarget;
			}
		}
		if (target != null) {
			ProcessInput.Instance().OnSelect(target, true);
			m_owner.GetAI().skilltarget = target;
			m_owner.LookAt(m_owner.GetAI().skilltarget);
		}
	}

	/// <summary>
	/// When useHitState is false the hit state is computed from aiTarget, otherwise hitState is
	/// used; force skips ending the combo, stopping other NORMAL skills and replacing a running
	/// copy of the same skill. Returns null, after recycling the pooled skill, when it has no data
	/// or no events.
	/// </summary>
	public Skill Cast(int skillId, List<AnimationClip> clips, Action<Fight.Core.Entity, SkillData> callback, 
	                  Fight.Core.Entity aiTarget, 
	                  bool useHitState = false, 
	                  bool hitState = true, 
	                  bool force = false, 
	                  int seed = 0)
    {
		Skill skill = GetItem(skillId);
		skill.skillSeed = seed;
		SkillData skillData = skill.GetSkillData();
        DBTables.skill dbSkill = skill.GetSkillModel();
		if (skillData == null) {
			Recycle(skill);
			return null;
		}
		if(m_owner.GID == Fight.Core.SceneRoot.Instance.debugTarget)
		{
			Debug.LogWarning(m_owner.GID + " Cast  " + skillId );
		}
		// 从中断播放状态   转入   可回调的真正技能使用流程
		if (skillData != null && skill.events != null) {
			// Casting anything whose sort is not Skill, unless forced, ends the normal-attack
			// chain: the tracked hit is stopped, removed, recycled and forgotten, and the index is
			// reset.
			if (skillData.skillSort != SkillSort.Skill && !force) {
				// 连招异常
				m_link = false;
				m_normalSkillCallBack = null;
				if (m_attackSkill != null) {
					m_attackSkill.Stop();
					if (m_activeSkills.Remove(m_attackSkill)) {
						Recycle(m_attackSkill);
					}
					m_attackSkill = null;
				}
				m_attackIndex = -1;
			}
			
			if (dbSkill != null && dbSkill.move_stop > 0)
			{
				m_owner.StopMove();
			}

			if(dbSkill != null &&  dbSkill.adjust > 0){
				if(m_owner.GetAI() != null && m_owner.GetAI().AutoSelect != null)
				{
                    if (m_owner.GetAI().AutoSelect.IsAutoAimOpen)
						StartAim(skillId);
				}

			}
			// 如果是主技能   则把正在释放的主技能   停掉
			if (skillData.skillType == SkillType.NORMAL) {
				// Walks backwards so RemoveAt does not skip entries.
				for (int i = m_activeSkills.Count - 1; i >= 0; i--) {
					Skill p = m_activeSkills[i];
					if (p.GetSkillData().skillType == SkillType.NORMAL && !force) {
						p.Stop();
						Recycle(p);
						m_activeSkills.RemoveAt(i);
					}
				}
			}
			// 如果有一样的技能   释放的话
			int index2 = m_activeSkills.FindIndex(p => p.GetSkillData().id == skillId);
			// Only one instance per skill id stays active; an older one is stopped and recycled
			// before the new one is added.
			if (index2 >= 0 && index2 < m_activeSkills.Count && !force) {
				m_activeSkills[index2].Stop();
				Recycle(m_activeSkills[index2]);
				m_activeSkills.RemoveAt(index2);
			}
			
			m_activeSkills.Add(skill);
			
			if (!useHitState)
			{
				skill.CalcHitState(aiTarget);
			}
			else
			{
				skill.HitState = hitState;
			}

			skill.SetFinishCallBack(callback);
			skill.Play(skillData, clips, m_owner, aiTarget);

			// Cooldown example: cdTime 2, cdGrowTime 2 and level 3 give 6; buff modifiers mdf 0.5
			// and mdf2 -1 then give 6 × 1.5 − 1 = 8 seconds.
			float cdTime = skillData.cdTime + skillData.cdGrowTime * (skillData.level - 1);
			float mdf = 1f;
			float mdf2 = 0f;
			m_owner.BuffCom.GetSkillCDModifier(skillId, out mdf, out mdf2);
			float realCDTime = cdTime * (1f + mdf) + mdf2;

			m_owner.AddCD(skillData.id, realCDTime, realCDTime);
			if (m_owner == Core.Manager.ISingleton<EntityManager>.Instance.mainRole || 
			    m_owner.owner == Core.Manager.ISingleton<EntityManager>.Instance.mainRole || 
			    Utility.IsClientControl(m_owner)) {
				Vector3 pos = m_owner.Position;
				PBMessage.PBAI_Action temAction = new PBMessage.PBAI_Action();
				temAction.itemId = m_owner.GID;
				temAction.actionType = (int)PBMessage.AI_Action_Type.ait_skill;
				temAction.param1.Clear();
				// Position and yaw are sent as ints scaled by 100 and truncated, so x = 12.345
				// becomes 1234.
				temAction.param1.Add((int)(pos.x * 100f));
				temAction.param1.Add((int)(pos.z * 100f));
				temAction.param1.Add((int)(m_owner.transform.rotation.eulerAngles.y * 100f));
				temAction.param1.Add(skillId); // 技能ID
				// With no target, the caster's own GID is sent.
				temAction.param1.Add(aiTarget == null ? m_owner.GID : aiTarget.GID); // 目标
				temAction.param1.Add(skill.HitState ? 1 : 0);
				temAction.param1.Add(seed);
				
				PBMessage.AI_Action_Synchronize_request temRequest = new PBMessage.AI_Action_Synchronize_request();
				temRequest.action = temAction;
				// cur_play_skillid is only updated for casts that are reported to the server.
				cur_play_skillid = skillId;
				Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest((ushort)CS_PROTOCOL.CSP_AI_ACTION, temRequest);
			}
			return skill;
		} else {
			Recycle(skill);
			return null;
		}
	}
	
	/**
     * 是否有技能正在播放中
     * return boolean
     */
	public bool HasSkillPlaying() {
		// Skills that are done still count until Update removes them.
		return m_activeSkills.Count > 0;
	}
	public bool IsSkillPlaying(int skillId) {
		return m_activeSkills.Find(p => p.GetSkillData().id == skillId) != null;
	}
	public Skill GetSkill(int skillId) {
		return m_activeSkills.Find(p => p.GetSkillData().id == skillId);
	}
	public List<Skill> ActiveSkills() {
		// Returns the live list rather than a copy, so any change a caller makes affects this
		// manager.
		return m_activeSkills;
	}
	/**
     * 是否有普攻等主技能正在播放
     * @return
     */
	public bool HasMainSkillPlaying() {
		if (m_activeSkills.Count > 0) {
			for (int i = 0; i < m_activeSkills.Count; i++) {
				// Only NORMAL skills that are playing and not done count.
				if (!m_activeSkills[i].isDone && m_activeSkills[i].GetIsPlaying() && m_activeSkills[i].GetSkillData().skillType == SkillType.NORMAL) {
					return true;
				}
			}
		}
		return false;
	}
	
	public Skill GetMainSkill() {
		if (m_activeSkills != null && m_activeSkills.Count > 0) {
			for (int i = 0; i < m_activeSkills.Count; i++) {
				if (m_activeSkills[i].GetIsPlaying() && !m_activeSkills[i].isDone) {
					SkillData skillData = m_activeSkills[i].GetSkillData();
					if (skillData.skillType == SkillType.NORMAL) {
						return m_activeSkills[i];
					}
				}
			}
		}
		return null;
	}
	
	/**
     * 立即停止主技能的播放
     */
	public void StopMainSkills() {
		int len = m_activeSkills.Count;
		if (m_activeSkills != null && m_activeSkills.Count > 0) {
			for (int i = 0; i < len; i++) {
				Skill skill = m_activeSkills[i];
				if (skill != null && skill.GetIsPlaying()) {
					SkillData skillData = skill.GetSkillData();
					if (skillData.skillType == SkillType.NORMAL) {
						skill.Stop();
						Recycle(skill);
						m_activeSkills.Remove(skill);
						// Forward loop; after a removal both i and len drop by one so the element
						// shifted into slot i is checked next.
						i--;
						len--;
					}
				}
			}
		}
	}
	
	public void DisposeMainSkills() {
		if (m_activeSkills != null && m_activeSkills.Count > 0) {
			// Walks backwards so RemoveAt keeps earlier indexes valid, and uses StopAll instead of
			// Stop before recycling.
			for (int i = m_activeSkills.Count-1; i >= 0; i--) {
				Skill skill = m_activeSkills[i];
				if (skill.GetIsPlaying()) {
					SkillData skillData = skill.GetSkillData();
					if (skillData.skillType == SkillType.NORMAL) {
						m_activeSkills.RemoveAt(i);
						skill.StopAll();
						Recycle(skill);
					}
				}
			}
		}
	}
	
	public List<SkillData> GetSkillVoList() {
		// The same list instance is cleared and refilled on each call, so results from an earlier
		// call change.
		m_skillDatas.Clear();
		for (int i = 0; i < m_activeSkills.Count; i++) {
			m_skillDatas.Add(m_activeSkills[i].GetSkillData());
		}
		return m_skillDatas;
	}

	/// <summary>
	/// Reads the main role's owned skills rather than this manager's owner, and caches each skill's
	/// effect names once per id; later calls never replace an existing entry.
	/// </summary>
	public void GetEventEffectName()
	{
		//角色对应的技能Id
		Core.Manager.ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.SetCanSelectSkill();
		int item_count = Core.Manager.ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.m_OwnSkills.Count;
		
		for(int i=0;i<item_count;i++)
		{
			int SkillId = Core.Manager.ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.m_OwnSkills[i].SkillId;	
			 //技能ID , 技能自身Effect
			Skill skill = GetItem(SkillId);
			if (skill != null) { 
				List<string> list = skill.GetEffectsName();
				if (list != null && m_SkillsEffect.ContainsKey(SkillId)==false) 
				{ 
					m_SkillsEffect.Add(SkillId,list);
				}
			}
			
		}

	}

	public void Update() {
		m_step++;
		if (m_step % UPDATE_STEP != 0) {
			return;
		}
		Fight.Core.RoleAnimationState state = m_owner.GetState();
		// While hit back, blown away, knocked down, stunned or frozen, every active skill is
		// stopped and recycled.
		if (state == Fight.Core.RoleAnimationState.HitBack ||
		    state == Fight.Core.RoleAnimationState.BlowFly ||
		    state == Fight.Core.RoleAnimationState.KnockDown ||
		    m_owner.IsStun || 
		    m_owner.IsFreeze)
		{
			for (int i = m_activeSkills.Count-1; i >= 0 ; i--)
            {
				m_activeSkills[i].Stop();
				Recycle(m_activeSkills[i]);
			}
			m_activeSkills.Clear();
		}
		else if (m_owner.BuffCom.GetIsInSneerStateModifier()) {
			for (int i = m_activeSkills.Count-1; i >= 0 ; i--) {
				if (m_activeSkills[i].GetSkillData().skillSort != SkillSort.Skill) {
					m_activeSkills[i].Stop();
					Recycle(m_activeSkills[i]);
					m_activeSkills.RemoveAt(i);
				}
			}
		}
		
		for (int i = m_activeSkills.Count-1; i >= 0 ; i--)
        {
			// Each skill advances by UPDATE_STEP fixed timesteps, and finished skills are recycled
			// in the same pass.
			m_activeSkills[i].Update(UPDATE_STEP * Time.fixedDeltaTime);
			if (m_activeSkills[i].isDone) {
				Recycle(m_activeSkills[i]);
				m_activeSkills.RemoveAt(i);
			}
		}

		// 0.5 s after SkillActionEnd1 with no queued press, the chain restarts from the first hit.
		if (m_attackSkill != null && m_attackSkill.SkillActionEnd1 && 
		    Time.realtimeSinceStartup - m_attackSkill.SkillActionEnd1Time > 0.5f &&
		    !m_link) {
			m_attackIndex = -1;
		}
		
		if (m_link && m_attackSkill != null) {
			// A queued press fires once the current hit reaches SkillActionEnd2 or finishes.
			if (m_attackSkill.SkillActionEnd2 || m_attackSkill.isDone) {
				CastLinkedNormalAttackSkill(m_normalSkillCallBack);
			}
		}
	}
	
	/** 
     * 释放
     */
	public void Dispose() {
		// Stops and recycles every active skill, walking backwards so each RemoveAt leaves earlier
		// entries in place.
		for (int i = m_activeSkills.Count-1; i >= 0; i--) {
			Skill p = m_activeSkills[i];
			p.Stop();
			Recycle(p);
			m_activeSkills.RemoveAt(i);
		}
	}
}

/*
 * Casts a skill like the plain cast step, but also ends when the skill raises its second
 * action-end flag. This lets the AI move on before the skill's full completion callback arrives.
 */
using System;
using Fight.Core;

public class AIBehaviorCastSkillAutoCancle : IBehavior
{
	private int m_skillId;

	private Entity m_target;

	public AIBehaviorCastSkillAutoCancle() : base(AIBehaviorType.TriggerSkill_AutoCancle)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		// Unlike the other cast steps, this passes pas on to the base. Index 0 is the target and
		// index 1 is the skill id.
		base.Reset(owner, ai, pas);
		this.m_target = (Entity)pas[0];
		this.m_skillId = (int)pas[1];
		if (this.m_owner.PlaySkill(this.m_skillId, this.m_target, new Action<Entity, SkillData>(this.SkillDoneHandler), false, true, 0) < 0)
		{
			base.StateEnd = true;
			return false;
		}
		return true;
	}

	private void SkillDoneHandler(Entity item, SkillData data)
	{
		base.StateEnd = true;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (!this.m_owner.GetSkillManager().IsSkillPlaying(this.m_skillId))
		{
			base.StateEnd = true;
			return;
		}
		if (this.m_owner.GetSkillManager().GetSkill(this.m_skillId).SkillActionEnd1)
		{
			base.StateEnd = true;
			return;
		}
		// SkillActionEnd2 is an extra exit point. It frees the AI as soon as this stage of the
		// skill is reached.
		if (this.m_owner.GetSkillManager().GetSkill(this.m_skillId).SkillActionEnd2)
		{
			base.StateEnd = true;
			return;
		}
	}
}

/*
 * Casts one skill at a target as an AI step. Reset starts the skill and registers a completion
 * callback. The step ends when any of these happens: the callback fires, the owner is null, the
 * skill stops playing, or the skill raises SkillActionEnd1.
 */
using System;
using Fight.Core;

public class AIBehaviorCastSkill : IBehavior
{
	private int m_skillId;

	private Entity m_target;

	public AIBehaviorCastSkill() : base(AIBehaviorType.TriggerSkill)
	{
	}

	public int SkillId
	{
		get
		{
			return this.m_skillId;
		}
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		// The base receives no arguments. Here pas[0] must be the target Entity and pas[1] a boxed
		// int skill id, or the casts throw.
		base.Reset(owner, ai, new object[0]);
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
		if (this.m_owner == null)
		{
			base.StateEnd = true;
			return;
		}
		// This ends the step if the skill was interrupted or finished without the callback being
		// reached.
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
	}
}

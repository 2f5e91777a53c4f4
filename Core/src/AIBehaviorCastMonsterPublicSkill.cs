/*
 * Runs one skill cast for a monster and reports when it has finished. Reset reads the target and
 * skill id and starts the skill with a completion callback. The behavior then ends when any of
 * these happens: the callback fires, the owner is gone, the skill manager no longer reports the
 * skill as playing, or the skill's SkillActionEnd1 flag is set.
 */
using System;
using Fight.Core;

public class AIBehaviorCastMonsterPublicSkill : IBehavior
{
	private int m_skillId;

	private Entity m_target;

	public AIBehaviorCastMonsterPublicSkill() : base(AIBehaviorType.TriggerMonsterPublicSkill)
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
		// Passes an empty argument list to the base, so only this override reads pas: index 0 is
		// the target Entity and index 1 is the int skill id.
		base.Reset(owner, ai, new object[0]);
		this.m_target = (Entity)pas[0];
		this.m_skillId = (int)pas[1];
		// PlaySkill returns a negative value when the cast cannot start. In that case the behavior
		// ends at once and Reset returns false.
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

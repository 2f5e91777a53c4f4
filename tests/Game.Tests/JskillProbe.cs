using System.Collections.Generic;
using System.Linq;
using Core.Manager;
using Fight.Core;
using Xunit;
public class JskillProbeTests
{
	[Fact]
	public void Probe()
	{
		SkillTests.Launched();
		Monster caster = SkillTests.Spawn(0f, 1);
		Monster victim = SkillTests.Spawn(2f, 2);
		string log = "";
		log += " play=" + caster.PlaySkill(SkillTests.HitSkill, victim, null);
		Skill s = caster.GetSkillManager().GetSkill(SkillTests.HitSkill);
		log += " skill=" + (s == null ? "null" : string.Join(",", s.events.Select(e => e.eventName + ":" + e.GetHasStarted() + "/" + e.GetHasDone())));
		SkillTests.Frames(3);
		log += " after=" + (s == null ? "null" : string.Join(",", s.events.Select(e => e.eventName + ":" + e.GetHasStarted() + "/" + e.GetHasDone())));
		log += " active=" + caster.GetSkillManager().ActiveSkills().Count + " victimState=" + victim.GetState() + " buffs=" + victim.GetAllBuffs().Count + " camp " + caster.Camp + "/" + victim.Camp + " all=" + EntityManager.Instance.GetAllEntities().Count;
		Assert.True(false, log);
	}
}

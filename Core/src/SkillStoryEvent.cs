/*
 * Makes the owning entity cast skillId with itself as the target. A missing entity is skipped
 * without a log.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract()]
public class SkillStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int skillId;

    public SkillStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Fight.Core.Entity entity = StoryUtility.GetEntity(belongRoleId);
        if (entity != null)
        {
            entity.PlaySkill(skillId, entity, null, false, true, 0);
        }
    }
}

/*
 * Sets the skill's SkillActionEnd1 flag, resets the owner's animation tag through ResetAnmTag and
 * finishes at once.
 */
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.SkillActionEnd1)]
public class SkillActionEnd1 : LogicEvent
{
    public SkillActionEnd1() : base() { }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);

        this.m_skill.SkillActionEnd1 = true;
        item.AnimationCom.ResetAnmTag();
        SetDone();
    }
}

/*
 * Sets the skill's SkillActionEnd2 flag, resets the owner's animation tag through ResetAnmTag and
 * finishes at once.
 */
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.SkillActionEnd2)]
public class SkillActionEnd2 : LogicEvent
{
    public SkillActionEnd2() : base() { }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);

        this.m_skill.SkillActionEnd2 = true;
        item.AnimationCom.ResetAnmTag();
        SetDone();
    }
}

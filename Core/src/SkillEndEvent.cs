/*
 * Ends the running skill on start by calling PreDone and then setting isDone. The event finishes
 * itself even when no skill is attached.
 */
using UnityEngine;
using Fight.Core;
using Core.Manager;

[EventTypeDeclare(SkillEventTypeDefine.SkillEndEvent)]
public class SkillEndEvent : LogicEvent
{
    public SkillEndEvent(): base() { }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);

        if (m_skill != null)
        {
            m_skill.PreDone();
            m_skill.isDone = true;
        }
        SetDone();
    }

    protected override void InitParams()
    {
        // The Done self-param is defined, defaulting to true, before the base parameters.
        this.DefineParam(ParamType.Self, "Done", typeof(bool), true);
        base.InitParams();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
    }
}

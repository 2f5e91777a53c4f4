/*
 * Sets the selectable flag on each resolved target, either at start or after DelayTime seconds of
 * updates, and then finishes.
 */
using UnityEngine;
using Fight.Core;
[EventTypeDeclare(SkillEventTypeDefine.SetSelectableEvent)]
public class SetSelectableEvent : RequiredTargetEvent
{
    /// <summary>
    /// Frame time accumulated toward m_delay.
    /// </summary>
    float m_time;
    float m_delay;
    bool m_flag;
    public SetSelectableEvent() : base() { }

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
        m_delay = (float)GetProperty("DelayTime");
        m_flag = (bool)GetProperty("Selectable");
        // A delay of zero or less applies the flag immediately, and Update is not needed.
        if (m_delay <= 0)
        {
            DoSetSelectable(m_flag);
            base.SetDone();
        }
        else
        {
            m_time = 0;
        }
    }

    /// <summary>
    /// With DelayTime 0.5 and 0.2-second frames, the flag is set on the third update, when m_time
    /// reaches 0.6.
    /// </summary>
    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);

        m_time += deltaTime;
        if (m_time >= m_delay)
        {
            DoSetSelectable(m_flag);
            base.SetDone();
        }
    }

    void DoSetSelectable(bool select)
    {
        // targets is re-resolved on each access, so the flag goes to whatever the TargetType
        // choice yields at the moment it fires.
        for (int i = 0; i < targets.Count; ++i)
        {
            Entity entity = targets[i];
            entity.IsSelectable = select;
        }
    }

    public override void Stop()
    {
        base.Stop();
        SetDone();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        isExclusion = true;
        DefineProperty("DelayTime", typeof(float), 0f);
        DefineProperty("Selectable", typeof(bool), false);
	}
}

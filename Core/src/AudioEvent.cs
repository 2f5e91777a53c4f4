/*
 * Skill event that plays one sound effect chosen by its AudioID property and completes inside
 * StartEvent itself.
 */
using UnityEngine;

/// <summary>
/// 播放音效
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.AudioEvent)]
public class AudioEvent : LogicEvent
{
    public AudioEvent() : base()
    {

    }
    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        SoundManager.instance.PlaySoundEffect ((int)GetProperty("AudioID"), 1f);
        base.SetDone();
    }
    public override void Stop()
    {
        base.Stop();
        SetDone();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        // Exclusion lets Skill.EventStartCheck stop another running audio event when this one
        // starts.
        isExclusion = true;
        DefineProperty("AudioID", typeof(int), 0);
    }
}

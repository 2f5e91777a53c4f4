/*
 * Defines the serializable story event hierarchy. StoryEvent's default Execute tells the axis to
 * trigger its next event. ContinueStoryEvent instead marks the axis suspended and does not trigger
 * the next event. Most subclasses call base.Execute at the start of their own Execute, and
 * CloseScreenStoryEvent clears the suspension in its finish callback.
 */
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using Fight.Core;

/// <summary>
/// Each ProtoInclude tag is written into the data to say which subclass to rebuild, so existing
/// tags must keep their types.
/// </summary>
[ProtoContract]
[ProtoInclude(100, typeof(ActionStoryEvent))]
[ProtoInclude(101, typeof(AudioStoryEvent))]
[ProtoInclude(102, typeof(BgEffectStoryEvent))]
[ProtoInclude(103, typeof(BlinkStoryEvent))]
[ProtoInclude(104, typeof(CameraChangeStoryEvent))]
[ProtoInclude(105, typeof(CameraLocationStoryEvent))]
[ProtoInclude(106, typeof(DeathStoryEvent))]
[ProtoInclude(107, typeof(CreateEnemyEvent))]
[ProtoInclude(108, typeof(ToNextAreaStoryEvent))]
[ProtoInclude(109, typeof(ShowDialogueStoryEvent))]
[ProtoInclude(110, typeof(SummonStoryEvent))]
[ProtoInclude(111, typeof(CloseScreenStoryEvent))]
[ProtoInclude(112, typeof(OpenScreenStoryEvent))]
[ProtoInclude(113, typeof(CameraMoveStoryEvent))]
[ProtoInclude(114, typeof(CameraAnimStoryEvent))]
[ProtoInclude(115, typeof(CameraPathStoryEvent))]
[ProtoInclude(116, typeof(MoveStoryEvent))]
[ProtoInclude(117, typeof(RotateStoryEvent))]
[ProtoInclude(118, typeof(CameraLockStoryEvent))]
[ProtoInclude(119, typeof(SetFightAreaStoryEvent))]
[ProtoInclude(120, typeof(ChangeFactionStoryEvent))]
[ProtoInclude(121, typeof(UnitEffectStoryEvent))]
public class StoryEvent
{
    /// <summary>
    /// Without a ProtoMember attribute, this link is not part of the serialized data.
    /// </summary>
    public StoryEvent next;

    public virtual void Execute(StoryEventAxis axis)
    {
        axis.triggerNext();
    }
}

/// <summary>
/// 无需等待事件结果的事件
/// </summary>
[ProtoContract]
public class UncontinueStoryEvent : StoryEvent
{
}

/// <summary>
/// 需要等待事件结果的事件
/// </summary>
[ProtoContract]
public class ContinueStoryEvent : StoryEvent
{
    /// <summary>
    /// Tag 1 here does not clash with a subclass's tag 1, because protobuf-net writes each level of
    /// the inheritance chain as its own nested message.
    /// </summary>
    [ProtoMember(1)]
    public string belongRoleId;

    public override void Execute(StoryEventAxis axis)
    {
        axis.isSuspended = true;
    }
}

[ProtoContract]
/// <summary>
/// 改变阵营，0为正常敌人，1为玩家所属，2为重伤不死，3为无敌
/// </summary>
public class ChangeFactionStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int factionId;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
    }
}

/*
 * Abstract protobuf base for the story events that carry no suspend or resume logic of their own.
 * Every subtype listed here is serialized through this type, so a list of StoryEvent can be
 * rebuilt with each entry's concrete class.
 */
using Core.Manager;
using Fight.Core;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// Each ProtoInclude number is the wire tag for one subtype within this type. The numbers must be
/// unique here and must not be renumbered or reused, or stored story data will deserialize as a
/// different event class.
/// </summary>
[ProtoContract()]
[ProtoInclude(1, typeof(MoveStoryEvent))]
[ProtoInclude(2, typeof(BlinkStoryEvent))]
[ProtoInclude(3, typeof(EffectStoryEvent))]
[ProtoInclude(4, typeof(DeleteStoryEvent))]
[ProtoInclude(5, typeof(SkillStoryEvent))]
[ProtoInclude(6, typeof(ActionStoryEvent))]
[ProtoInclude(7, typeof(HeadEmitStoryEvent))]
[ProtoInclude(8, typeof(SceneStoryEvent))]
[ProtoInclude(10, typeof(AudioStoryEvent))]
[ProtoInclude(11, typeof(JumpStoryEvent))]
[ProtoInclude(12, typeof(EndStoryEvent))]
[ProtoInclude(14, typeof(ShakeStoryEvent))]
[ProtoInclude(15, typeof(CameraMoveStoryEvent))]
[ProtoInclude(16, typeof(CameraChangeStoryEvent))]
[ProtoInclude(17, typeof(CameraLockStoryEvent))]
[ProtoInclude(18, typeof(RotateStoryEvent))]
[ProtoInclude(19, typeof(CameraAnimStoryEvent))]
[ProtoInclude(20, typeof(MonsterRefreshStoryEvent))]
[ProtoInclude(21, typeof(ExpressionStoryEvent))]
[ProtoInclude(22, typeof(HiddenStoryEvent))]
[ProtoInclude(23, typeof(ShowStoryEvent))]
[ProtoInclude(24, typeof(RobotStoryEvent))]
[ProtoInclude(25, typeof(CameraLocationStoryEvent))]
[ProtoInclude(26, typeof(UniformMoveStoryEvent))]
[ProtoInclude(27, typeof(BgEffectStoryEvent))]
[ProtoInclude(28, typeof(TaskGetStoryEvent))]
[ProtoInclude(29, typeof(TaskFinishStoryEvent))]
[ProtoInclude(30, typeof(CameraPathStoryEvent))]
[ProtoInclude(31, typeof(ChangeFactionStoryEvent))]
public abstract class ContinueStoryEvent : StoryEvent
{
}

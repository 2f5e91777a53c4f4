/*
 * A story event, serialized with protobuf, that carries a faction id as field 1 and executes
 * through its base event's Execute.
 */
using ProtoBuf;

/// <summary>
/// 改变阵营，0为正常敌人，1为玩家所属，2为重伤不死，3为无敌
/// </summary>
[ProtoContract]
public class ChangeFactionStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int factionId;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
    }
}

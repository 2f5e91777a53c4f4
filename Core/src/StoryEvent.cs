/*
 * Protobuf base for every story event. Subtypes are reached through tags 4 and 5, and Execute does
 * nothing unless overridden.
 */
using ProtoBuf;

[ProtoContract]
[ProtoInclude(4, typeof(ContinueStoryEvent))]
[ProtoInclude(5, typeof(UncontinueStoryEvent))]
public abstract class StoryEvent
{
    [ProtoMember(3)]
    public int belongRoleId;
    [ProtoMember(6)]
    public int id;
    [ProtoMember(2)]
    public string belongRoleName = string.Empty;

    /// <summary>
    /// Every override in these files calls this first.
    /// </summary>
    public virtual void Execute(StoryEventAxis axis)
    {
    }
}

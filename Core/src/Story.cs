/*
 * Protobuf story record: id, ordered events played by StoryEventAxis, and length.
 */
using System.Collections.Generic;
using ProtoBuf;

[ProtoContract]
public class Story
{
    [ProtoMember(1)]
    public int id;
    [ProtoMember(4)]
    public List<StoryEvent> eventList;
    [ProtoMember(5)]
    public float length;
}

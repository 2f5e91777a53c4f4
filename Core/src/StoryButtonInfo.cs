using ProtoBuf;

/// <summary>
/// One option of a choice story event: the language key of its text and the event it jumps to.
/// </summary>
[ProtoContract]
public class StoryButtonInfo
{
    [ProtoMember(1)]
    public string languageKey;
    [ProtoMember(2)]
    public int eventId;
}

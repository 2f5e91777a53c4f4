/*
 * Protobuf mirror of Unity's Keyframe holding time, value, both tangents and tangent mode, with
 * implicit conversions in each direction that copy those five fields.
 */
using ProtoBuf;
using UnityEngine;

[ProtoContract]
public struct StoryKeyframe
{
    [ProtoMember(1)]
    public float inTangent;
    [ProtoMember(2)]
    public float outTangent;
    [ProtoMember(3)]
    public int tangentMode;
    [ProtoMember(4)]
    public float time;
    [ProtoMember(5)]
    public float value;

    public static implicit operator StoryKeyframe(Keyframe frame)
    {
        StoryKeyframe story;
        story.inTangent = frame.inTangent;
        story.outTangent = frame.outTangent;
        story.tangentMode = frame.tangentMode;
        story.time = frame.time;
        story.value = frame.value;
        return story;
    }

    public static implicit operator Keyframe(StoryKeyframe storyFrame)
    {
        // Starts from a default Keyframe, so any Keyframe fields beyond these five keep their
        // default values.
        return new Keyframe()
        {
            inTangent = storyFrame.inTangent,
            outTangent = storyFrame.outTangent,
            tangentMode = storyFrame.tangentMode,
            time = storyFrame.time,
            value = storyFrame.value
        };
        
    }
}

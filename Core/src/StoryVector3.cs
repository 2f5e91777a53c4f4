/*
 * Protobuf-serializable x, y, z triple with implicit conversions to and from Unity's Vector3, so
 * stored positions can be used directly in transform code.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public struct StoryVector3
{
    [ProtoMember(1)]
    public float x;
    [ProtoMember(2)]
    public float y;
    [ProtoMember(3)]
    public float z;

    public StoryVector3(Vector3 vector3)
    {
        this.x = vector3.x;
        this.y = vector3.y;
        this.z = vector3.z;
    }

    public override string ToString()
    {
        // Formats a vector of 1, 2, 3 as "(1, 2, 3)".
        return string.Format("({0}, {1}, {2})", x, y, z);
    }

    public static implicit operator StoryVector3(Vector3 vector3)
    {
        return new StoryVector3(vector3);
    }
    public static implicit operator Vector3(StoryVector3 vector3)
    {
        return new Vector3(vector3.x, vector3.y, vector3.z);
    }
}

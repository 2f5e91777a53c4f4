/*
 * Adapts object-typed reads to typed Read overloads for four PBMessage enums. Each entry point
 * unboxes the incoming value, or uses the enum's default when the value is null, then returns the
 * typed overload's result boxed as object.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;
public sealed partial class MProtoBufSerializer : TypeModel
{
    internal static object _164(object value, ProtoReader reader)
    {
        // A null cannot be unboxed to an enum, so the null case passes default(GMMessageCode), the
        // zero value, instead.
        if(value != null) {
        return Read((PBMessage.GMMessageCode) value, reader);
        }
        else {
        return Read(default(PBMessage.GMMessageCode), reader);
        }
    }

    internal static object _243(object value, ProtoReader reader)
    {
        if(value != null) {
        return Read((PBMessage.ItemContainerType) value, reader);
        }
        else {
        return Read(default(PBMessage.ItemContainerType), reader);
        }
    }

    internal static object _286(object value, ProtoReader reader)
    {
        if(value != null) {
        return Read((PBMessage.OptionUserType) value, reader);
        }
        else {
        return Read(default(PBMessage.OptionUserType), reader);
        }
    }

    /// <summary>
    /// Same null-or-unbox pattern as the other entry points, here for SendTarget.
    /// </summary>
    internal static object _436(object value, ProtoReader reader)
    {
        if(value != null) {
        return Read((PBMessage.SendTarget) value, reader);
        }
        else {
        return Read(default(PBMessage.SendTarget), reader);
        }
    }

    public MProtoBufSerializer()
    {
    }

}

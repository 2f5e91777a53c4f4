/*
 * Converts a set of guild request and response messages and handbook response messages to and from
 * the protobuf wire format, as part of a partial TypeModel. Each Write overload emits the known
 * fields in field-number order and then appends any unknown fields kept on the object. Each Read
 * overload loops over field headers until the end of the message, creating the object on the first
 * field and storing unrecognised fields as extension data. Nested PBGuildSimpleInfo and PBPair
 * elements go through this class's own overloads, and each is framed by StartSubItem/EndSubItem.
 * Read merges into a passed object when there is one and never returns null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes each entry of info as its own field-1 length-delimited record. A null list and an empty
/// list both write nothing for field 1, so both read back as "no entries".
/// </summary>
private static void Write(global::PBMessage.Guild_Search_response obj, global::ProtoBuf.ProtoWriter dest)
{
    // The writer knows only the fields of this exact type. A derived instance would silently lose
    // its extra members, so ThrowUnexpectedSubtype rejects it instead.
    if (obj.GetType() != typeof(global::PBMessage.Guild_Search_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Search_response), obj.GetType());
    var tmp1 = obj.info;
    if (tmp1 != null)
    {
        foreach (var val1 in tmp1)
        {
            // The header is written before every element, not once for the list, because repeated
            // messages are never packed. For example, two guilds produce two separate field-1
            // records.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem reserves room for the element's length prefix. The token it returns
            // must reach EndSubItem after the nested Write, so the prefix can be filled in with
            // the element's byte count.
            var t2 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
            // Overload resolution picks the PBGuildSimpleInfo writer. That writer repeats this
            // same pattern for the element's own fields.
            Write(val1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(t2, dest);
        }
    }
    // Runs after the known fields. It writes back any unknown fields that Read stored on the
    // object, so a message passed through keeps fields this model does not define.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Merges into obj when the caller passes one, and otherwise builds a new instance. The loop ends
/// when ReadFieldHeader returns 0, which marks the end of the current message or sub-item.
/// </summary>
private static global::PBMessage.Guild_Search_response Read(global::PBMessage.Guild_Search_response obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    // Field numbers are matched in any order they arrive. If a scalar field appears twice, the
    // later value overwrites the earlier one.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                // The object is created lazily and registered with the reader through NoteObject.
                // Every branch repeats this step, so whichever field arrives first is the one that
                // creates it.
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Search_response(), source);
                // When obj already carries a list, decoded elements are appended to it rather than
                // replacing it. This lets a merge extend earlier content.
                var tmp1 = obj.info ?? new global::System.Collections.Generic.List<global::PBMessage.PBGuildSimpleInfo>();
                do
                {
                    // StartSubItem reads the element's length prefix and limits the reader to
                    // those bytes. The nested Read gets null, so it builds a fresh element.
                    // EndSubItem then checks that the reader stopped exactly at the boundary.
                    var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source); tmp1.Add(Read((global::PBMessage.PBGuildSimpleInfo)null, source)); global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                } while (source.TryReadFieldHeader(/*OPT*/1));
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Search_response(), source);
                // Unknown field numbers are kept in the object's extension data rather than
                // skipped. This is the data that the matching Write emits again through
                // AppendExtensionData.
                source.AppendExtensionData(obj);
                break;
        }
    }

    // Input with no headers at all still produces a new, empty object. Callers therefore always
    // receive a non-null result.
    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Search_response(), source);
    return obj;
}
/// <summary>
/// Writes content as field 1 only when it is non-null. An empty string is still written, as a
/// header followed by a zero length, so empty and null stay distinct on the wire.
/// </summary>
private static void Write(global::PBMessage.Guild_Send_Mail_All_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Send_Mail_All_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Send_Mail_All_request), obj.GetType());
    var tmp1 = obj.content;
    if (tmp1 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Field 1 is decoded as a string. Other fields are preserved in the same way as in the other
/// readers.
/// </summary>
private static global::PBMessage.Guild_Send_Mail_All_request Read(global::PBMessage.Guild_Send_Mail_All_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Send_Mail_All_request(), source);
                var tmp1 = source.ReadString();
                // The guard keeps whatever content the object already holds if no string value is
                // produced.
                if (tmp1 != null) obj.content = tmp1;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Send_Mail_All_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    // Guarantees a non-null result for empty input, for example when the sender had a null content
    // and nothing was written.
    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Send_Mail_All_request(), source);

    return obj;
}
/// <summary>
/// Both ints are written unconditionally, so zero values still cost bytes. A limit_lv of 0 takes
/// one header byte plus a single 0x00 byte.
/// </summary>
private static void Write(global::PBMessage.Guild_Set_Condition_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Set_Condition_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Set_Condition_request), obj.GetType());
    var tmp1 = obj.limit_lv;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    // WriteInt32 uses varint encoding. For example, 150 becomes the two bytes 0x96 0x01. A
    // negative int32 is sign-extended to 64 bits and takes ten bytes.
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
    var tmp2 = obj.is_auto;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    // is_auto is an int, not a bool, so any value round-trips unchanged rather than being reduced
    // to 0 or 1.
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads limit_lv from field 1 and is_auto from field 2. A field that is absent leaves the object's
/// current value in place, which is the type's default on a fresh object.
/// </summary>
private static global::PBMessage.Guild_Set_Condition_request Read(global::PBMessage.Guild_Set_Condition_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Set_Condition_request(), source);
                var tmp1 = source.ReadInt32();
                // Assigned directly with no range check. Whatever int the sender wrote is stored
                // as is.
                obj.limit_lv = tmp1;
                break;
            case 2:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Set_Condition_request(), source);
                var tmp2 = source.ReadInt32();
                obj.is_auto = tmp2;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Set_Condition_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Set_Condition_request(), source);
    return obj;
}
/// <summary>
/// Writes id as field 1 and num as field 2, both as always-present varints, using the same layout
/// as the condition request.
/// </summary>
private static void Write(global::PBMessage.Guild_Shop_Buy_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Shop_Buy_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Shop_Buy_request), obj.GetType());
    var tmp1 = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
    var tmp2 = obj.num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Mirrors the writer. Field 1 fills id, field 2 fills num, and any other field goes to extension
/// data.
/// </summary>
private static global::PBMessage.Guild_Shop_Buy_request Read(global::PBMessage.Guild_Shop_Buy_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Shop_Buy_request(), source);
                var tmp1 = source.ReadInt32();
                obj.id = tmp1;
                break;
            case 2:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Shop_Buy_request(), source);
                var tmp2 = source.ReadInt32();
                obj.num = tmp2;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Shop_Buy_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Shop_Buy_request(), source);

    return obj;
}
/// <summary>
/// Writes a single always-present varint, id, as field 1, followed by any extension data.
/// </summary>
private static void Write(global::PBMessage.Guild_Tech_Up_Lv_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Tech_Up_Lv_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Tech_Up_Lv_request), obj.GetType());
    var tmp1 = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Decodes field 1 into id. Because the writer always emits field 1, a message written by this
/// class always sets id, even when it is 0.
/// </summary>
private static global::PBMessage.Guild_Tech_Up_Lv_request Read(global::PBMessage.Guild_Tech_Up_Lv_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Tech_Up_Lv_request(), source);
                var tmp1 = source.ReadInt32();
                obj.id = tmp1;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Tech_Up_Lv_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Tech_Up_Lv_request(), source);

    return obj;
}
/// <summary>
/// Same single-field layout as the tech level request: id is written as a field-1 varint.
/// </summary>
private static void Write(global::PBMessage.Guild_Up_Level_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Up_Level_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Up_Level_request), obj.GetType());
    var tmp1 = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Decodes field 1 into id. Unknown fields are preserved for rewriting.
/// </summary>
private static global::PBMessage.Guild_Up_Level_request Read(global::PBMessage.Guild_Up_Level_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Up_Level_request(), source);
                var tmp1 = source.ReadInt32();
                obj.id = tmp1;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Up_Level_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Up_Level_request(), source);

    return obj;
}
/// <summary>
/// Writes logo as an always-present field-1 varint.
/// </summary>
private static void Write(global::PBMessage.Guild_Update_Logo_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Update_Logo_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Update_Logo_request), obj.GetType());
    var tmp1 = obj.logo;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Decodes field 1 into logo. Repeated occurrences overwrite, so the last one wins.
/// </summary>
private static global::PBMessage.Guild_Update_Logo_request Read(global::PBMessage.Guild_Update_Logo_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Logo_request(), source);
                var tmp1 = source.ReadInt32();
                obj.logo = tmp1;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Logo_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Logo_request(), source);

    return obj;
}
/// <summary>
/// Writes name as field 1 only when it is non-null, matching the other string-carrying requests.
/// </summary>
private static void Write(global::PBMessage.Guild_Update_Name_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Update_Name_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Update_Name_request), obj.GetType());
    var tmp1 = obj.name;
    if (tmp1 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Decodes field 1 into name and leaves the existing name alone when no value results.
/// </summary>
private static global::PBMessage.Guild_Update_Name_request Read(global::PBMessage.Guild_Update_Name_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Name_request(), source);
                var tmp1 = source.ReadString();
                if (tmp1 != null) obj.name = tmp1;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Name_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Name_request(), source);

    return obj;
}
/// <summary>
/// Writes notice as field 1 only when it is non-null. An empty notice is still emitted with zero
/// length.
/// </summary>
private static void Write(global::PBMessage.Guild_Update_Notice_request obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Guild_Update_Notice_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Update_Notice_request), obj.GetType());
    var tmp1 = obj.notice;
    if (tmp1 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Decodes field 1 into notice. Any other field is kept as extension data.
/// </summary>
private static global::PBMessage.Guild_Update_Notice_request Read(global::PBMessage.Guild_Update_Notice_request obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Notice_request(), source);
                var tmp1 = source.ReadString();
                if (tmp1 != null) obj.notice = tmp1;
                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Notice_request(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Guild_Update_Notice_request(), source);

    return obj;
}
/// <summary>
/// Field 1 carries repeated PBPair records, each length-prefixed. Field 2 carries repeated ints
/// written unpacked, one header per value.
/// </summary>
private static void Write(global::PBMessage.Handbook_achievement_open_response obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Handbook_achievement_open_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Handbook_achievement_open_response), obj.GetType());
    var tmp1 = obj.achievement;
    if (tmp1 != null)
    {
        foreach (var val1 in tmp1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var t2 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
            Write(val1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(t2, dest);
        }
    }
    var tmp3 = obj.complete_achievement;
    if (tmp3 != null)
    {
        foreach (var val3 in tmp3)
        {
            // Unpacked form: complete_achievement [3, 8] becomes header(2, Variant), 3, header(2,
            // Variant), 8. An empty or null list writes nothing.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Rebuilds both repeated fields. Field 2 is accepted in either packed or unpacked form, even
/// though the writer above only produces the unpacked form.
/// </summary>
private static global::PBMessage.Handbook_achievement_open_response Read(global::PBMessage.Handbook_achievement_open_response obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_achievement_open_response(), source);
                // Appends to an existing achievement list when obj already has one, as in the
                // guild search reader.
                var tmp1 = obj.achievement ?? new global::System.Collections.Generic.List<global::PBMessage.PBPair>();
                do
                {
                    var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source); tmp1.Add(Read((global::PBMessage.PBPair)null, source)); global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                } while (source.TryReadFieldHeader(/*OPT*/1));
                break;
            case 2:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_achievement_open_response(), source);
                var tmp3 = obj.complete_achievement ?? new global::System.Collections.Generic.List<int>();
                // Wire type String means the sender packed field 2 into one length-prefixed block
                // of varints. Any other wire type means a single value sits under this header.
                if (source.WireType == global::ProtoBuf.WireType.String)
                {
                    var tmp4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain inside the packed block. A block
                    // of three varints therefore adds exactly three ints.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        tmp3.Add(source.ReadInt32());
                    }

                    // Closes the packed block and restores the outer message's limit, so the next
                    // header is read from the parent message.
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp4, source);
                }
                else
                {
                    // A do-while is needed because the first value's header was already consumed
                    // by the outer loop. TryReadFieldHeader(2) then picks up any further unpacked
                    // values.
                    do
                    {
                        tmp3.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(/*OPT*/2));
                }

                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_achievement_open_response(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_achievement_open_response(), source);

    return obj;
}
/// <summary>
/// score is always written as field 1. schedule follows as repeated PBPair records in field 2.
/// Three int lists follow as unpacked fields 3, 4 and 5, each skipped entirely when null.
/// </summary>
private static void Write(global::PBMessage.Handbook_daily_open_response obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Handbook_daily_open_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Handbook_daily_open_response), obj.GetType());
    var tmp1 = obj.score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    // Written even when it is 0, unlike the lists, which emit nothing when they are empty.
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
    var tmp2 = obj.schedule;
    if (tmp2 != null)
    {
        foreach (var val2 in tmp2)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // Each schedule pair is framed on its own, so the token from this call belongs only to
            // this element's EndSubItem.
            var t3 = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
            Write(val2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(t3, dest);
        }
    }
    var tmp4 = obj.can_get_schedule_reward;
    if (tmp4 != null)
    {
        foreach (var val4 in tmp4)
        {
            // can_get_schedule_reward [1, 2] produces two field-3 headers, each followed by one
            // varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        }
    }
    var tmp5 = obj.today_score_reward;
    if (tmp5 != null)
    {
        foreach (var val5 in tmp5)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        }
    }
    var tmp6 = obj.has_score_reward;
    if (tmp6 != null)
    {
        foreach (var val6 in tmp6)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Decodes score and the schedule pairs, and reads each of the three int lists in either packed or
/// unpacked form.
/// </summary>
private static global::PBMessage.Handbook_daily_open_response Read(global::PBMessage.Handbook_daily_open_response obj, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_daily_open_response(), source);
                var tmp1 = source.ReadInt32();
                obj.score = tmp1;
                break;
            case 2:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_daily_open_response(), source);
                // Schedule elements are read through the PBPair reader, and each gets a fresh
                // instance because null is passed in.
                var tmp2 = obj.schedule ?? new global::System.Collections.Generic.List<global::PBMessage.PBPair>();
                do
                {
                    var tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(source); tmp2.Add(Read((global::PBMessage.PBPair)null, source)); global::ProtoBuf.ProtoReader.EndSubItem(tmp3, source);
                } while (source.TryReadFieldHeader(/*OPT*/2));
                break;
            case 3:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_daily_open_response(), source);
                var tmp4 = obj.can_get_schedule_reward ?? new global::System.Collections.Generic.List<int>();
                // Applies the same packed-versus-unpacked switch as the achievement reader, here
                // for field 3.
                if (source.WireType == global::ProtoBuf.WireType.String)
                {
                    var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        tmp4.Add(source.ReadInt32());
                    }

                    global::ProtoBuf.ProtoReader.EndSubItem(tmp5, source);
                }
                else
                {
                    do
                    {
                        tmp4.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(/*OPT*/3));
                }

                break;
            case 4:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_daily_open_response(), source);
                var tmp6 = obj.today_score_reward ?? new global::System.Collections.Generic.List<int>();
                // Handles field 4 the same way. A packed block of n varints adds n ints, and the
                // block must be closed by EndSubItem.
                if (source.WireType == global::ProtoBuf.WireType.String)
                {
                    var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        tmp6.Add(source.ReadInt32());
                    }

                    global::ProtoBuf.ProtoReader.EndSubItem(tmp7, source);
                }
                else
                {
                    do
                    {
                        tmp6.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(/*OPT*/4));
                }

                break;
            case 5:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_daily_open_response(), source);
                var tmp8 = obj.has_score_reward ?? new global::System.Collections.Generic.List<int>();
                // Handles field 5 with the same two accepted forms.
                if (source.WireType == global::ProtoBuf.WireType.String)
                {
                    var tmp9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        tmp8.Add(source.ReadInt32());
                    }

                    global::ProtoBuf.ProtoReader.EndSubItem(tmp9, source);
                }
                else
                {
                    do
                    {
                        tmp8.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(/*OPT*/5));
                }

                break;
            default:
                if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_daily_open_response(), source);
                source.AppendExtensionData(obj);
                break;
        }
    }

    // A message with no fields at all still yields an empty response object.
    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.Handbook_daily_open_response(), source);

    return obj;
}
/// <summary>
/// Writes two repeated nested-message fields in order: score entries as field 1, then info_times
/// entries as field 2. Each element's writer is chosen by its type through overload resolution.
/// </summary>
private static void Write(global::PBMessage.Handbook_info_response obj, global::ProtoBuf.ProtoWriter dest)
{
    if (obj.GetType() != typeof(global::PBMessage.Handbook_info_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Handbook_info_response), obj.GetType());
    var tmp1 = obj.score;
    if (tmp1 != null)
    {
        foreach (var val1 in tmp1)
        {
            // Even though the field is named score, it holds message elements and not ints, so
            // each one is length-delimited (WireType.String) and framed.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var t2 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
            Write(val1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(t2, dest);
        }
    }
    var tmp3 = obj.info_times;
    if (tmp3 != null)
    {
        foreach (var val3 in tmp3)
        {
            // Uses the same framing as field 1. Each info_times element gets its own header and
            // length prefix, so they are never packed.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            var t4 = global::ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(t4, dest);
        }
    }
    // Extension data always comes last, after both repeated fields, matching every other writer
    // here.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
}

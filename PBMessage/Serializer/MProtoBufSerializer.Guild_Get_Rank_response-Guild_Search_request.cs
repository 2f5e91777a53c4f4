/*
 * Encodes and decodes a set of guild request and response messages in the protocol-buffer wire
 * format, with one static Write and Read overload per message type that use the same field numbers
 * and wire types. Each Write first checks the exact runtime type and then emits every field as a
 * header followed by its value. Nested messages and list entries are written as length-delimited
 * sub-items by calling the overload for the entry type. Any preserved unknown fields are appended
 * last. Each Read loops over field headers until the current message or sub-item ends, creating
 * and registering the target object when the first field arrives. Unrecognized field numbers are
 * routed into the object's extension data, and nested entries are read between StartSubItem and
 * EndSubItem calls, so Write and Read recurse through the overloads for the nested types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel 
{
    /// <summary>
    /// Serializes the rank response as field 1 (one length-delimited record per rank entry), then
    /// field 2 and field 3 as int32 varints, then any extension data; the order of these steps is
    /// the order the bytes appear on the wire.
    /// </summary>
    private static void Write(PBMessage.Guild_Get_Rank_response message, ProtoWriter writer)
    {
        // Compares the exact runtime type rather than assignability, so an instance of a derived
        // type is passed to ThrowUnexpectedSubtype instead of being written with only this type's
        // fields.
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Get_Rank_response))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Rank_response), ((object)message).GetType());
        }
        {
            // A null list writes nothing for field 1, and so does an empty list because the loop
            // body never runs, so a reader sees the same bytes for both.
            List<PBMessage.PBGuildRankInfo> list = message.info;
            if ((object)list != null)
            {
                using (List<PBMessage.PBGuildRankInfo>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PBMessage.PBGuildRankInfo item = enumerator.Current;
                        // Every entry gets its own field-1 header with the length-delimited wire
                        // type (tag byte 0x0A), so three entries produce three separate field-1
                        // records rather than one packed block.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        // StartSubItem reserves room for the entry's length prefix and EndSubItem
                        // fills it in once the nested Write has emitted the entry's bytes, so
                        // these three calls must stay together and in this order for each entry.
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        // Overload resolution picks the Write for the entry type, so this recurses
                        // into that message's own field layout.
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Scalars are written even when zero, unlike the null-checked fields; for example myrank 5
        // becomes tag 0x10 then 0x05, and a negative rank takes ten bytes because int32 varints
        // are sign-extended to 64 bits.
        int myrank = message.myrank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(myrank, writer);
        int myvalue = message.myvalue;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(myvalue, writer);
        // Extension data goes after the known fields, re-emitting any fields that an earlier Read
        // stored because no case recognized them.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Deserializes a rank response into the message passed in, or into a new one when it is null;
    /// callers must use the returned object, since the parameter may have been replaced inside.
    /// </summary>
    private static PBMessage.Guild_Get_Rank_response Read(PBMessage.Guild_Get_Rank_response message, ProtoReader reader)
    {
        int num;
        List<PBMessage.PBGuildRankInfo> list;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more data, which
        // ends the loop; a positive value is the field number of the header just consumed.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Unknown field numbers break out of the switch to reach the extension-data step
                // after it, while every known case ends with continue so that step is skipped.
                default:
                    break;

                case 1:
                    // The message is created only when a field actually arrives, and NoteObject
                    // registers the new instance with the reader before any member is assigned.
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Get_Rank_response(), reader);
                        message = (PBMessage.Guild_Get_Rank_response)temp;
                    }
                    list = message.info;
                    if (list == null)
                    {
                        list = new List<PBMessage.PBGuildRankInfo>();
                    }
                    // The field number is captured so the do/while can keep consuming consecutive
                    // field-1 records; three field-1 entries in a row are read in one pass here,
                    // while an entry that comes after a field 2 arrives in a later pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBGuildRankInfo> target = list;
                        // StartSubItem bounds the nested Read to this entry's declared length, so
                        // the nested header loop stops at the entry's end; EndSubItem then returns
                        // the reader to the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A null starting object is passed, so no earlier entry is used as the
                        // target for this one.
                        PBMessage.PBGuildRankInfo item = Read((PBMessage.PBGuildRankInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Entries are added in wire order; the TryReadFieldHeader in the loop
                        // condition consumes the next header only if it repeats the same field
                        // number, otherwise it leaves it for the outer ReadFieldHeader.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;

                case 2:
                    if ((object)message == null)
                    {
                        object temp0;
                        ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Get_Rank_response(), reader);
                        message = (PBMessage.Guild_Get_Rank_response)temp0;
                    }
                    // A later duplicate field 2 overwrites this value, so when a payload carries
                    // myrank twice the last occurrence wins.
                    int myrank = reader.ReadInt32();
                    message.myrank = myrank;

                    continue;

                case 3:
                    if ((object)message == null)
                    {
                        object temp1;
                        ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Get_Rank_response(), reader);
                        message = (PBMessage.Guild_Get_Rank_response)temp1;
                    }
                    int myvalue = reader.ReadInt32();
                    message.myvalue = myvalue;

                    continue;
            }
            // Reached only for unrecognized fields; the object is created here too, so a payload
            // that holds nothing but unknown fields still returns a message carrying them.
            if ((object)message == null)
            {
                object temp2;
                ProtoReader.NoteObject(temp2 = new PBMessage.Guild_Get_Rank_response(), reader);
                message = (PBMessage.Guild_Get_Rank_response)temp2;
            }
            // Copies the unknown field into the message's extension data, which also moves the
            // reader past that field so the next ReadFieldHeader starts at the following header.
            reader.AppendExtensionData(message);
        }
        // An empty payload never enters the loop, so this last check makes the result non-null:
        // reading zero bytes returns a new message with myrank and myvalue at their defaults.
        if ((object)message == null)
        {
            object temp3;
            ProtoReader.NoteObject(temp3 = new PBMessage.Guild_Get_Rank_response(), reader);
            message = (PBMessage.Guild_Get_Rank_response)temp3;
        }
        PBMessage.Guild_Get_Rank_response result = message;
        return result;
    }

    /// <summary>
    /// Writes only the pair list, as repeated field-1 records, plus extension data; with a null or
    /// empty list the output is just the extension bytes, possibly nothing.
    /// </summary>
    private static void Write(PBMessage.Guild_Get_Skill_Info_response message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Get_Skill_Info_response))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Skill_Info_response), ((object)message).GetType());
        }
        {
            List<PBMessage.PBPair> list = message.info;
            if ((object)list != null)
            {
                using (List<PBMessage.PBPair>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PBMessage.PBPair item = enumerator.Current;
                        // Same per-entry layout as the rank list: header 0x0A, then the pair's
                        // length prefix and bytes, with one record per pair.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Follows the rank response's read loop, but field 1 is the only recognized field, so every
    /// other number becomes extension data.
    /// </summary>
    private static PBMessage.Guild_Get_Skill_Info_response Read(PBMessage.Guild_Get_Skill_Info_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Get_Skill_Info_response(), reader);
                        message = (PBMessage.Guild_Get_Skill_Info_response)temp;
                    }
                    List<PBMessage.PBPair> list = message.info;
                    if (list == null)
                    {
                        list = new List<PBMessage.PBPair>();
                    }
                    // Captured so the loop below keeps reading pair entries for as long as the
                    // next header repeats field 1.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each pair is decoded by the pair overload inside its own sub-item
                        // bounds, so its fields cannot be confused with this message's fields.
                        PBMessage.PBPair item = Read((PBMessage.PBPair)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;
            }
            // Any field number other than 1 ends up here and is kept, not dropped, so writing the
            // message again reproduces it.
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Get_Skill_Info_response(), reader);
                message = (PBMessage.Guild_Get_Skill_Info_response)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // Guarantees a non-null result when the payload is empty or contains no headers at all.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Get_Skill_Info_response(), reader);
            message = (PBMessage.Guild_Get_Skill_Info_response)temp1;
        }
        PBMessage.Guild_Get_Skill_Info_response result = message;
        return result;
    }

    /// <summary>
    /// Writes role_id as an int64 varint in field 1 and action as an int32 varint in field 2, both
    /// unconditionally, so even an all-default message produces four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(PBMessage.Guild_Handle_Invite_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Handle_Invite_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Handle_Invite_request), ((object)message).GetType());
        }
        long roleId = message.role_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        int action = message.action;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(action, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fields may arrive in any order; each case assigns only its own member, so a payload with
    /// only field 2 leaves role_id at its default.
    /// </summary>
    private static PBMessage.Guild_Handle_Invite_request Read(PBMessage.Guild_Handle_Invite_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Handle_Invite_request(), reader);
                        message = (PBMessage.Guild_Handle_Invite_request)temp;
                    }
                    // ReadInt64 matches the WriteInt64 on the write side, keeping the full 64-bit
                    // range of role_id intact through a round trip.
                    long roleId = reader.ReadInt64();
                    message.role_id = roleId;

                    continue;

                case 2:
                    if ((object)message == null)
                    {
                        object temp0;
                        ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Handle_Invite_request(), reader);
                        message = (PBMessage.Guild_Handle_Invite_request)temp0;
                    }
                    int action = reader.ReadInt32();
                    message.action = action;

                    continue;
            }
            // Unrecognized numbers, such as a field 3 from a newer sender, are kept as extension
            // data rather than failing the read.
            if ((object)message == null)
            {
                object temp1;
                ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Handle_Invite_request(), reader);
                message = (PBMessage.Guild_Handle_Invite_request)temp1;
            }
            reader.AppendExtensionData(message);
        }
        // Reading an empty buffer still returns an instance, with role_id and action both zero.
        if ((object)message == null)
        {
            object temp2;
            ProtoReader.NoteObject(temp2 = new PBMessage.Guild_Handle_Invite_request(), reader);
            message = (PBMessage.Guild_Handle_Invite_request)temp2;
        }
        PBMessage.Guild_Handle_Invite_request result = message;
        return result;
    }

    /// <summary>
    /// A single int32 field; type is written even when it is 0, which costs the two bytes 0x08
    /// 0x00.
    /// </summary>
    private static void Write(PBMessage.Guild_Hope_Record_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Hope_Record_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Hope_Record_request), ((object)message).GetType());
        }
        int type = message.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Only field 1 is recognized; anything else is stored as extension data.
    /// </summary>
    private static PBMessage.Guild_Hope_Record_request Read(PBMessage.Guild_Hope_Record_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Hope_Record_request(), reader);
                        message = (PBMessage.Guild_Hope_Record_request)temp;
                    }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // value, leaving the last one.
                    int type = reader.ReadInt32();
                    message.type = type;

                    continue;
            }
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Hope_Record_request(), reader);
                message = (PBMessage.Guild_Hope_Record_request)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // With no fields in the payload, the loop never runs and this check creates the message
        // with type at its default.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Hope_Record_request(), reader);
            message = (PBMessage.Guild_Hope_Record_request)temp1;
        }
        PBMessage.Guild_Hope_Record_request result = message;
        return result;
    }

    /// <summary>
    /// Writes the hope-info list as repeated length-delimited field-1 records and leaves field 1
    /// out entirely when the list is null or empty.
    /// </summary>
    private static void Write(PBMessage.Guild_Hope_Record_response message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Hope_Record_response))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Hope_Record_response), ((object)message).GetType());
        }
        {
            List<PBMessage.PBGuildHopeInfo> list = message.info;
            if ((object)list != null)
            {
                using (List<PBMessage.PBGuildHopeInfo>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PBMessage.PBGuildHopeInfo item = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        // The token ties the length prefix to the position where this entry began,
                        // so start and end calls must pair up for each entry.
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Mirrors the rank response's list read for hope-info entries, with field 1 the only
    /// recognized number.
    /// </summary>
    private static PBMessage.Guild_Hope_Record_response Read(PBMessage.Guild_Hope_Record_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Hope_Record_response(), reader);
                        message = (PBMessage.Guild_Hope_Record_response)temp;
                    }
                    List<PBMessage.PBGuildHopeInfo> list = message.info;
                    if (list == null)
                    {
                        list = new List<PBMessage.PBGuildHopeInfo>();
                    }
                    // Stored so consecutive hope-info records are drained in one pass of this case
                    // by the do/while.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBGuildHopeInfo> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Read inside its sub-item, so the nested header loop stops at the entry's
                        // declared length and then control returns to this message's loop.
                        PBMessage.PBGuildHopeInfo item = Read((PBMessage.PBGuildHopeInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;
            }
            // Any number other than 1 is kept as extension data so a later Write emits it again.
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Hope_Record_response(), reader);
                message = (PBMessage.Guild_Hope_Record_response)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // Ensures an empty payload still yields a message object.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Hope_Record_response(), reader);
            message = (PBMessage.Guild_Hope_Record_response)temp1;
        }
        PBMessage.Guild_Hope_Record_response result = message;
        return result;
    }

    /// <summary>
    /// Writes ele_id as an int32 varint in field 1 even when it is zero, then any extension data.
    /// </summary>
    private static void Write(PBMessage.Guild_Hope_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Hope_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Hope_request), ((object)message).GetType());
        }
        int eleId = message.ele_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(eleId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads ele_id from field 1; other numbers become extension data, and the message is created
    /// when the first field of either kind is met.
    /// </summary>
    private static PBMessage.Guild_Hope_request Read(PBMessage.Guild_Hope_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Hope_request(), reader);
                        message = (PBMessage.Guild_Hope_request)temp;
                    }
                    // With duplicate field-1 records the last one decoded is kept.
                    int eleId = reader.ReadInt32();
                    message.ele_id = eleId;

                    continue;
            }
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Hope_request(), reader);
                message = (PBMessage.Guild_Hope_request)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // An empty payload returns a new message with ele_id at its default.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Hope_request(), reader);
            message = (PBMessage.Guild_Hope_request)temp1;
        }
        PBMessage.Guild_Hope_request result = message;
        return result;
    }

    /// <summary>
    /// Writes role_id as an int64 varint in field 1; a negative id takes ten bytes on the wire.
    /// </summary>
    private static void Write(PBMessage.Guild_Hope_Send_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Hope_Send_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Hope_Send_request), ((object)message).GetType());
        }
        long roleId = message.role_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads role_id from field 1 with ReadInt64, matching the writer's 64-bit encoding.
    /// </summary>
    private static PBMessage.Guild_Hope_Send_request Read(PBMessage.Guild_Hope_Send_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Hope_Send_request(), reader);
                        message = (PBMessage.Guild_Hope_Send_request)temp;
                    }
                    long roleId = reader.ReadInt64();
                    message.role_id = roleId;

                    continue;
            }
            // Unrecognized fields land here and are preserved as extension data.
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Hope_Send_request(), reader);
                message = (PBMessage.Guild_Hope_Send_request)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // Zero fields read still produce a non-null result.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Hope_Send_request(), reader);
            message = (PBMessage.Guild_Hope_Send_request)temp1;
        }
        PBMessage.Guild_Hope_Send_request result = message;
        return result;
    }

    /// <summary>
    /// Writes guild_id as an int64 varint in field 1; the bytes are identical to those of the
    /// invite request with the same guild_id, so the two message types cannot be told apart from
    /// the payload alone.
    /// </summary>
    private static void Write(PBMessage.Guild_Invite_Cancel_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Invite_Cancel_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Invite_Cancel_request), ((object)message).GetType());
        }
        long guildId = message.guild_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guildId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads guild_id from field 1; every other number is kept as extension data.
    /// </summary>
    private static PBMessage.Guild_Invite_Cancel_request Read(PBMessage.Guild_Invite_Cancel_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Invite_Cancel_request(), reader);
                        message = (PBMessage.Guild_Invite_Cancel_request)temp;
                    }
                    // A repeated field 1 overwrites earlier values, so the last guild_id on the
                    // wire is the one kept.
                    long guildId = reader.ReadInt64();
                    message.guild_id = guildId;

                    continue;
            }
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Invite_Cancel_request(), reader);
                message = (PBMessage.Guild_Invite_Cancel_request)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // Returns a new instance with guild_id 0 when the payload is empty.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Invite_Cancel_request(), reader);
            message = (PBMessage.Guild_Invite_Cancel_request)temp1;
        }
        PBMessage.Guild_Invite_Cancel_request result = message;
        return result;
    }

    /// <summary>
    /// Writes guild_id as an int64 varint in field 1 unconditionally; for example guild_id 300
    /// becomes 0x08 0xAC 0x02.
    /// </summary>
    private static void Write(PBMessage.Guild_Invite_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Invite_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Invite_request), ((object)message).GetType());
        }
        long guildId = message.guild_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guildId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads guild_id from field 1, creating the message when the first header arrives.
    /// </summary>
    private static PBMessage.Guild_Invite_request Read(PBMessage.Guild_Invite_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Invite_request(), reader);
                        message = (PBMessage.Guild_Invite_request)temp;
                    }
                    long guildId = reader.ReadInt64();
                    message.guild_id = guildId;

                    continue;
            }
            // Any other field number is preserved as extension data rather than skipped and lost.
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Invite_request(), reader);
                message = (PBMessage.Guild_Invite_request)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // An empty payload still produces an instance.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Invite_request(), reader);
            message = (PBMessage.Guild_Invite_request)temp1;
        }
        PBMessage.Guild_Invite_request result = message;
        return result;
    }

    /// <summary>
    /// Writes loc in field 1 and action in field 2 as int32 varints, both even when zero, then
    /// extension data.
    /// </summary>
    private static void Write(PBMessage.Guild_Mission_Action_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Mission_Action_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Mission_Action_request), ((object)message).GetType());
        }
        int loc = message.loc;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(loc, writer);
        int action = message.action;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(action, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads loc and action in whatever order they arrive; a missing field leaves that member
    /// unchanged on a passed-in message, or at its default on a new one.
    /// </summary>
    private static PBMessage.Guild_Mission_Action_request Read(PBMessage.Guild_Mission_Action_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Mission_Action_request(), reader);
                        message = (PBMessage.Guild_Mission_Action_request)temp;
                    }
                    // Later duplicates of field 1 overwrite this value.
                    int loc = reader.ReadInt32();
                    message.loc = loc;

                    continue;

                case 2:
                    if ((object)message == null)
                    {
                        object temp0;
                        ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Mission_Action_request(), reader);
                        message = (PBMessage.Guild_Mission_Action_request)temp0;
                    }
                    int action = reader.ReadInt32();
                    message.action = action;

                    continue;
            }
            // Numbers other than 1 and 2 fall through to this point and are kept as extension
            // data.
            if ((object)message == null)
            {
                object temp1;
                ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Mission_Action_request(), reader);
                message = (PBMessage.Guild_Mission_Action_request)temp1;
            }
            reader.AppendExtensionData(message);
        }
        // With no headers at all, this returns a new message with both members at their defaults.
        if ((object)message == null)
        {
            object temp2;
            ProtoReader.NoteObject(temp2 = new PBMessage.Guild_Mission_Action_request(), reader);
            message = (PBMessage.Guild_Mission_Action_request)temp2;
        }
        PBMessage.Guild_Mission_Action_request result = message;
        return result;
    }

    /// <summary>
    /// Writes loc as an int32 varint in field 1, then extension data.
    /// </summary>
    private static void Write(PBMessage.Guild_Mission_Unlock_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Mission_Unlock_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Mission_Unlock_request), ((object)message).GetType());
        }
        int loc = message.loc;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(loc, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads loc from field 1; any other number is stored as extension data.
    /// </summary>
    private static PBMessage.Guild_Mission_Unlock_request Read(PBMessage.Guild_Mission_Unlock_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Mission_Unlock_request(), reader);
                        message = (PBMessage.Guild_Mission_Unlock_request)temp;
                    }
                    int loc = reader.ReadInt32();
                    message.loc = loc;

                    continue;
            }
            // The object is created here if the first field seen is unrecognized, so the extension
            // data has a target.
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Mission_Unlock_request(), reader);
                message = (PBMessage.Guild_Mission_Unlock_request)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // An empty payload still returns an instance with loc at its default.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Mission_Unlock_request(), reader);
            message = (PBMessage.Guild_Mission_Unlock_request)temp1;
        }
        PBMessage.Guild_Mission_Unlock_request result = message;
        return result;
    }

    /// <summary>
    /// Writes the nested log as a single length-delimited field 1 only when it is non-null, so a
    /// null log leaves no field 1 at all.
    /// </summary>
    private static void Write(PBMessage.Guild_Push_Log_response message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Push_Log_response))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Push_Log_response), ((object)message).GetType());
        }
        PBMessage.PBGuildLog log = message.log;
        if ((object)log != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The length prefix for the log is reserved here and completed by EndSubItem after the
            // nested Write finishes.
            SubItemToken token = ProtoWriter.StartSubItem(log, writer);
            Write(log, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the single nested log from field 1; unlike the list entries above, the log already on
    /// the message is passed to the nested Read as its starting object rather than null.
    /// </summary>
    private static PBMessage.Guild_Push_Log_response Read(PBMessage.Guild_Push_Log_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Push_Log_response(), reader);
                        message = (PBMessage.Guild_Push_Log_response)temp;
                    }
                    PBMessage.PBGuildLog existing = message.log;
                    // StartSubItem limits the nested Read to the log's declared length, and
                    // EndSubItem resumes the outer loop after it.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBGuildLog read = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBGuildLog log = read;
                    // The property is replaced only when the nested Read returns an object, so a
                    // null result leaves the previous log in place.
                    if ((object)log != null)
                    {
                        message.log = log;
                    }

                    continue;
            }
            // Unknown numbers are kept as extension data so a later Write emits them after the
            // log.
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Push_Log_response(), reader);
                message = (PBMessage.Guild_Push_Log_response)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // An empty payload gives a new message whose log is left at its default.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Push_Log_response(), reader);
            message = (PBMessage.Guild_Push_Log_response)temp1;
        }
        PBMessage.Guild_Push_Log_response result = message;
        return result;
    }

    /// <summary>
    /// Writes guild_id unconditionally in field 1 and guild_name in field 2 only when non-null; an
    /// empty name is still written, as tag 0x12 and length 0.
    /// </summary>
    private static void Write(PBMessage.Guild_Quick_Join_response message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Quick_Join_response))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Quick_Join_response), ((object)message).GetType());
        }
        long guildId = message.guild_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guildId, writer);
        string guildName = message.guild_name;
        if ((object)guildName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(guildName, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads guild_id and guild_name in any order; only non-null strings replace the current name.
    /// </summary>
    private static PBMessage.Guild_Quick_Join_response Read(PBMessage.Guild_Quick_Join_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Quick_Join_response(), reader);
                        message = (PBMessage.Guild_Quick_Join_response)temp;
                    }
                    // ReadInt64 matches the 64-bit write of guild_id.
                    long guildId = reader.ReadInt64();
                    message.guild_id = guildId;

                    continue;

                case 2:
                    if ((object)message == null)
                    {
                        object temp0;
                        ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Quick_Join_response(), reader);
                        message = (PBMessage.Guild_Quick_Join_response)temp0;
                    }
                    // A null string leaves any existing name unchanged; otherwise the decoded
                    // string replaces it.
                    string guildName = reader.ReadString();
                    if ((object)guildName != null)
                    {
                        message.guild_name = guildName;
                    }

                    continue;
            }
            // Numbers other than 1 and 2 are stored as extension data for a later Write.
            if ((object)message == null)
            {
                object temp1;
                ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Quick_Join_response(), reader);
                message = (PBMessage.Guild_Quick_Join_response)temp1;
            }
            reader.AppendExtensionData(message);
        }
        // Returns a new message with no name and guild_id 0 when nothing was read.
        if ((object)message == null)
        {
            object temp2;
            ProtoReader.NoteObject(temp2 = new PBMessage.Guild_Quick_Join_response(), reader);
            message = (PBMessage.Guild_Quick_Join_response)temp2;
        }
        PBMessage.Guild_Quick_Join_response result = message;
        return result;
    }

    /// <summary>
    /// Writes name in field 1 only when it is non-null, so a null name produces just the extension
    /// data.
    /// </summary>
    private static void Write(PBMessage.Guild_Search_request message, ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(PBMessage.Guild_Search_request))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Search_request), ((object)message).GetType());
        }
        string name = message.name;
        if ((object)name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads name from field 1; with duplicate records the last non-null string is the one kept.
    /// </summary>
    private static PBMessage.Guild_Search_request Read(PBMessage.Guild_Search_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    break;

                case 1:
                    if ((object)message == null)
                    {
                        object temp;
                        ProtoReader.NoteObject(temp = new PBMessage.Guild_Search_request(), reader);
                        message = (PBMessage.Guild_Search_request)temp;
                    }
                    string name = reader.ReadString();
                    if ((object)name != null)
                    {
                        message.name = name;
                    }

                    continue;
            }
            // Any other number is preserved as extension data rather than dropped.
            if ((object)message == null)
            {
                object temp0;
                ProtoReader.NoteObject(temp0 = new PBMessage.Guild_Search_request(), reader);
                message = (PBMessage.Guild_Search_request)temp0;
            }
            reader.AppendExtensionData(message);
        }
        // Ensures a non-null result even for an empty search payload.
        if ((object)message == null)
        {
            object temp1;
            ProtoReader.NoteObject(temp1 = new PBMessage.Guild_Search_request(), reader);
            message = (PBMessage.Guild_Search_request)temp1;
        }
        PBMessage.Guild_Search_request result = message;
        return result;
    }
}

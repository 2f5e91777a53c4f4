/*
 * Encodes and decodes several game message types in protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and one static Read overload per type in the
 * partial MProtoBufSerializer model. Each Write rejects subclasses, emits the type's fields in
 * ascending field-number order, skips some optional fields when they hold zero or an empty string,
 * and ends by writing any extension data stored on the object. Each Read loops over field headers
 * until the reader reports the end, dispatches on the field number, creates and registers the
 * target instance only when first needed, and stores unknown field numbers as extension data.
 * Nested and repeated messages go through the PBPair overloads inside StartSubItem/EndSubItem
 * pairs. For each type, the field numbers and wire types used by Write must match the ones its
 * Read expects.
 */
using System;

public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a PBGuildRankInfo: field 1 is role_id (int64), 2 job, 3 lv, 4 vip, 5 name, 6 value
    /// and 7 rank, and any other number is kept as extension data. When a non-null value is passed
    /// in, incoming fields are merged into it and fields absent from the input keep their current
    /// values. Otherwise an instance is created at the first field, or at the end if the message is
    /// empty.
    /// </summary>
    private static PBMessage.PBGuildRankInfo Read(PBMessage.PBGuildRankInfo value, ProtoBuf.ProtoReader reader)
    {
        // Holds the number of the field just read. The loop only runs while this is positive.
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order, and a scalar field that appears twice is simply
        // overwritten, so the last occurrence wins.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested inequality tests act as a switch on the field number. The innermost
            // branch, where no known number matched, is the fallback for unknown fields.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // Unknown fields still need a target object, because
                                        // AppendExtensionData stores the raw field on that object
                                        // instead of discarding it.
                                        if (value == null)
                                        {
                                            PBMessage.PBGuildRankInfo result = new PBMessage.PBGuildRankInfo();
                                            // NoteObject registers the new instance with the
                                            // reader before any field is assigned. Every creation
                                            // site in this file repeats this create, register and
                                            // assign sequence.
                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                            value = result;
                                        }
                                        // Consumes the unknown field's payload, whatever its wire
                                        // type, so the next ReadFieldHeader starts at the
                                        // following field.
                                        reader.AppendExtensionData(value);
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            PBMessage.PBGuildRankInfo result2 = new PBMessage.PBGuildRankInfo();
                                            ProtoBuf.ProtoReader.NoteObject(result2, reader);
                                            value = result2;
                                        }
                                        int rank = reader.ReadInt32();
                                        value.rank = rank;
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        PBMessage.PBGuildRankInfo result3 = new PBMessage.PBGuildRankInfo();
                                        ProtoBuf.ProtoReader.NoteObject(result3, reader);
                                        value = result3;
                                    }
                                    int num2 = reader.ReadInt32();
                                    // The left side is the message's own member called value
                                    // (field 6), not the method parameter that shares the name.
                                    value.value = num2;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBMessage.PBGuildRankInfo result4 = new PBMessage.PBGuildRankInfo();
                                    ProtoBuf.ProtoReader.NoteObject(result4, reader);
                                    value = result4;
                                }
                                // The guard leaves name unchanged if ReadString yields null. An
                                // empty string read from the wire is stored as it is.
                                string text = reader.ReadString();
                                if (text != null)
                                {
                                    value.name = text;
                                }
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBMessage.PBGuildRankInfo result5 = new PBMessage.PBGuildRankInfo();
                                ProtoBuf.ProtoReader.NoteObject(result5, reader);
                                value = result5;
                            }
                            int vip = reader.ReadInt32();
                            value.vip = vip;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBMessage.PBGuildRankInfo result6 = new PBMessage.PBGuildRankInfo();
                            ProtoBuf.ProtoReader.NoteObject(result6, reader);
                            value = result6;
                        }
                        int lv = reader.ReadInt32();
                        value.lv = lv;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBMessage.PBGuildRankInfo result7 = new PBMessage.PBGuildRankInfo();
                        ProtoBuf.ProtoReader.NoteObject(result7, reader);
                        value = result7;
                    }
                    int job = reader.ReadInt32();
                    value.job = job;
                }
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBGuildRankInfo result8 = new PBMessage.PBGuildRankInfo();
                    ProtoBuf.ProtoReader.NoteObject(result8, reader);
                    value = result8;
                }
                // Field 1 here is role_id, read with ReadInt64 to match its 64-bit varint
                // encoding. PBKingRankInfo puts role_id at field 2 instead, so field numbers only
                // have meaning within one type.
                long role_id = reader.ReadInt64();
                value.role_id = role_id;
            }
        }
        // This is reached when the message carried no fields at all, for example a zero-length
        // sub-item, and no instance was passed in. The caller still gets a fresh, registered
        // object rather than null.
        if (value == null)
        {
            PBMessage.PBGuildRankInfo result9 = new PBMessage.PBGuildRankInfo();
            ProtoBuf.ProtoReader.NoteObject(result9, reader);
            value = result9;
        }
        return value;
    }

    /// <summary>
    /// Encodes a PBGuildSimpleInfo as fields 1 to 11. Fields 1 to 8 are always written, so a zero
    /// rank still costs a header byte and a one-byte varint. Fields 9 to 11 are written only when
    /// they hold a non-default value, so on decode they are absent and the target keeps its own
    /// values for them.
    /// </summary>
    private static void Write(PBMessage.PBGuildSimpleInfo pb_value, ProtoBuf.ProtoWriter writer)
    {
        // Only exact PBGuildSimpleInfo instances pass; for a subclass instance
        // ThrowUnexpectedSubtype throws. A null pb_value fails even earlier, at GetType, with a
        // NullReferenceException.
        if (pb_value.GetType() != typeof(PBMessage.PBGuildSimpleInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBGuildSimpleInfo), pb_value.GetType());
        }
        long id = pb_value.id;
        // A protobuf header byte is (field << 3) | wire type, so field 1 with Variant gives 0x08.
        // An id of 300 then follows as the two varint bytes AC 02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(id, writer);
        int rank = pb_value.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        int logo = pb_value.logo;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(logo, writer);
        string name = pb_value.name;
        // name is skipped only when it is null. An empty name is still written as field 4 with
        // length zero, which is header 0x22 followed by 0x00.
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int level = pb_value.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        // num is always written, unlike is_invited below.
        int num = pb_value.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int limit_lv = pb_value.limit_lv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(limit_lv, writer);
        int is_check = pb_value.is_check;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(is_check, writer);
        int is_invited = pb_value.is_invited;
        // Zero is omitted for is_invited. A decoded instance therefore keeps whatever is_invited
        // it already had when the sender's value was zero.
        if (is_invited != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(is_invited, writer);
        }
        string leader_name = pb_value.leader_name;
        // Unlike name, leader_name is dropped both when it is null and when it is empty.
        if (leader_name != null && leader_name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(leader_name, writer);
        }
        long leader_id = pb_value.leader_id;
        // leader_id is omitted only at 0L. Any other value, including a negative one, goes out as
        // a 64-bit varint.
        if (leader_id != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(leader_id, writer);
        }
        // Writes any extension data stored on the object, such as unknown fields captured by a
        // Read, after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(pb_value, writer);
    }

    /// <summary>
    /// Decodes the fields written by the PBGuildSimpleInfo Write, with the same numbers and types.
    /// Fields 1 (id) and 11 (leader_id) are int64, 4 (name) and 10 (leader_name) are strings, and
    /// the rest are int32. Other numbers go to extension data.
    /// </summary>
    private static PBMessage.PBGuildSimpleInfo Read(PBMessage.PBGuildSimpleInfo value, ProtoBuf.ProtoReader reader)
    {
        int num;
        // Because Write omits fields 9 to 11 when they are default, their branches may never run
        // for a given message, and those members then keep their pre-decode values.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (value == null)
                                                        {
                                                            PBMessage.PBGuildSimpleInfo result = new PBMessage.PBGuildSimpleInfo();
                                                            ProtoBuf.ProtoReader.NoteObject(result, reader);
                                                            value = result;
                                                        }
                                                        // Reached for any field number above 11 or otherwise
                                                        // unmatched. The field is kept on the instance as
                                                        // extension data.
                                                        reader.AppendExtensionData(value);
                                                    }
                                                    else
                                                    {
                                                        if (value == null)
                                                        {
                                                            PBMessage.PBGuildSimpleInfo result2 = new PBMessage.PBGuildSimpleInfo();
                                                            ProtoBuf.ProtoReader.NoteObject(result2, reader);
                                                            value = result2;
                                                        }
                                                        long leader_id = reader.ReadInt64();
                                                        value.leader_id = leader_id;
                                                    }
                                                }
                                                else
                                                {
                                                    if (value == null)
                                                    {
                                                        PBMessage.PBGuildSimpleInfo result3 = new PBMessage.PBGuildSimpleInfo();
                                                        ProtoBuf.ProtoReader.NoteObject(result3, reader);
                                                        value = result3;
                                                    }
                                                    // leader_name only arrives when the sender had a
                                                    // non-empty value. The guard leaves the member
                                                    // untouched if ReadString yields null.
                                                    string text = reader.ReadString();
                                                    if (text != null)
                                                    {
                                                        value.leader_name = text;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (value == null)
                                                {
                                                    PBMessage.PBGuildSimpleInfo result4 = new PBMessage.PBGuildSimpleInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(result4, reader);
                                                    value = result4;
                                                }
                                                // is_invited only appears when the sender's value
                                                // was non-zero.
                                                int is_invited = reader.ReadInt32();
                                                value.is_invited = is_invited;
                                            }
                                        }
                                        else
                                        {
                                            if (value == null)
                                            {
                                                PBMessage.PBGuildSimpleInfo result5 = new PBMessage.PBGuildSimpleInfo();
                                                ProtoBuf.ProtoReader.NoteObject(result5, reader);
                                                value = result5;
                                            }
                                            int is_check = reader.ReadInt32();
                                            value.is_check = is_check;
                                        }
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            PBMessage.PBGuildSimpleInfo result6 = new PBMessage.PBGuildSimpleInfo();
                                            ProtoBuf.ProtoReader.NoteObject(result6, reader);
                                            value = result6;
                                        }
                                        int limit_lv = reader.ReadInt32();
                                        value.limit_lv = limit_lv;
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        PBMessage.PBGuildSimpleInfo result7 = new PBMessage.PBGuildSimpleInfo();
                                        ProtoBuf.ProtoReader.NoteObject(result7, reader);
                                        value = result7;
                                    }
                                    int num2 = reader.ReadInt32();
                                    value.num = num2;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBMessage.PBGuildSimpleInfo result8 = new PBMessage.PBGuildSimpleInfo();
                                    ProtoBuf.ProtoReader.NoteObject(result8, reader);
                                    value = result8;
                                }
                                // Field 5 is level, assigned through a local named num3 to avoid
                                // clashing with num, the loop's field number.
                                int num3 = reader.ReadInt32();
                                value.level = num3;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBMessage.PBGuildSimpleInfo result9 = new PBMessage.PBGuildSimpleInfo();
                                ProtoBuf.ProtoReader.NoteObject(result9, reader);
                                value = result9;
                            }
                            string text2 = reader.ReadString();
                            if (text2 != null)
                            {
                                value.name = text2;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBMessage.PBGuildSimpleInfo result10 = new PBMessage.PBGuildSimpleInfo();
                            ProtoBuf.ProtoReader.NoteObject(result10, reader);
                            value = result10;
                        }
                        int logo = reader.ReadInt32();
                        value.logo = logo;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBMessage.PBGuildSimpleInfo result11 = new PBMessage.PBGuildSimpleInfo();
                        ProtoBuf.ProtoReader.NoteObject(result11, reader);
                        value = result11;
                    }
                    int rank = reader.ReadInt32();
                    value.rank = rank;
                }
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBGuildSimpleInfo result12 = new PBMessage.PBGuildSimpleInfo();
                    ProtoBuf.ProtoReader.NoteObject(result12, reader);
                    value = result12;
                }
                // Field 1 is the 64-bit id, matching WriteInt64 on the writing side.
                long id = reader.ReadInt64();
                value.id = id;
            }
        }
        // Covers an empty message when no instance was supplied, so the method never returns null.
        if (value == null)
        {
            PBMessage.PBGuildSimpleInfo result13 = new PBMessage.PBGuildSimpleInfo();
            ProtoBuf.ProtoReader.NoteObject(result13, reader);
            value = result13;
        }
        return value;
    }

    /// <summary>
    /// Encodes money (1) and exp (2), then each reward entry as field 3, then hurt (4). The
    /// repeated message field is not packed: every PBPair gets its own header and length-prefixed
    /// body. A reward list of three entries therefore produces three field-3 records, and an empty
    /// or null list produces none.
    /// </summary>
    private static void Write(PBMessage.PBHolytotemResult pb_value, ProtoBuf.ProtoWriter writer)
    {
        if (pb_value.GetType() != typeof(PBMessage.PBHolytotemResult))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBHolytotemResult), pb_value.GetType());
        }
        int money = pb_value.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(money, writer);
        int exp = pb_value.exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        // A null reward list writes no field 3 at all, which on the wire looks the same as an
        // empty list.
        if (pb_value.reward != null)
        {
            if (pb_value.reward != null)
            {
                // Uses the List enumerator directly. The list must not be modified while it is
                // being written, or MoveNext throws an InvalidOperationException.
                System.Collections.Generic.List<PBMessage.PBPair>.Enumerator enumerator = pb_value.reward.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PBMessage.PBPair value = enumerator.Current;
                    // WireType.String marks a length-delimited record. StartSubItem opens the body
                    // and returns the token that EndSubItem needs to close it, so the header,
                    // StartSubItem, body and EndSubItem must stay in this order for each entry.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                    // Delegates the body of the element to the PBPair overload of Write.
                    MProtoBufSerializer.Write(value, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // hurt comes after the reward records to keep field numbers ascending. The matching Read
        // accepts the fields in any order.
        int hurt = pb_value.hurt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(hurt, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(pb_value, writer);
    }

    /// <summary>
    /// Decodes money (1), exp (2), reward entries (3) as nested PBPair messages, and hurt (4),
    /// mirroring the PBHolytotemResult Write. Other numbers go to extension data.
    /// </summary>
    private static PBMessage.PBHolytotemResult Read(PBMessage.PBHolytotemResult value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (value == null)
                            {
                                PBMessage.PBHolytotemResult result = new PBMessage.PBHolytotemResult();
                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                value = result;
                            }
                            reader.AppendExtensionData(value);
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBMessage.PBHolytotemResult result2 = new PBMessage.PBHolytotemResult();
                                ProtoBuf.ProtoReader.NoteObject(result2, reader);
                                value = result2;
                            }
                            int hurt = reader.ReadInt32();
                            value.hurt = hurt;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBMessage.PBHolytotemResult result3 = new PBMessage.PBHolytotemResult();
                            ProtoBuf.ProtoReader.NoteObject(result3, reader);
                            value = result3;
                        }
                        System.Collections.Generic.List<PBMessage.PBPair> list = value.reward;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<PBMessage.PBPair>();
                        }
                        // Saves the current field number so the loop below can keep consuming
                        // records for as long as the next header repeats it.
                        int fieldNumber = reader.FieldNumber;
                        // The first record's header was already consumed by the outer loop.
                        // TryReadFieldHeader(fieldNumber) then takes the next header only if it is
                        // also field 3, and otherwise leaves it for ReadFieldHeader. For example,
                        // headers 3, 3, 4 read two PBPair entries here and hurt on the next outer
                        // pass.
                        do
                        {
                            // Each record is bracketed by StartSubItem and EndSubItem, so the
                            // PBPair Read, given a null target, sees only that record's bytes and
                            // stops at its length.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            PBMessage.PBPair value2 = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Entries are appended in arrival order, and duplicates are kept.
                            // Field-3 records separated by other fields are handled on later outer
                            // passes.
                            list.Add(value2);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBMessage.PBHolytotemResult result4 = new PBMessage.PBHolytotemResult();
                        ProtoBuf.ProtoReader.NoteObject(result4, reader);
                        value = result4;
                    }
                    int exp = reader.ReadInt32();
                    value.exp = exp;
                }
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBHolytotemResult result5 = new PBMessage.PBHolytotemResult();
                    ProtoBuf.ProtoReader.NoteObject(result5, reader);
                    value = result5;
                }
                // Field 1 is money, written unconditionally by the matching Write.
                int money = reader.ReadInt32();
                value.money = money;
            }
        }
        // Returns a fresh registered instance for an empty message when no target was supplied.
        if (value == null)
        {
            PBMessage.PBHolytotemResult result6 = new PBMessage.PBHolytotemResult();
            ProtoBuf.ProtoReader.NoteObject(result6, reader);
            value = result6;
        }
        return value;
    }

    /// <summary>
    /// Encodes paramList as repeated field 1 in unpacked form, where each int gets its own Variant
    /// header. For example, [5, 7] becomes the bytes 08 05 08 07. A null or empty list writes no
    /// field 1.
    /// </summary>
    private static void Write(PBMessage.PBIntParams pb_value, ProtoBuf.ProtoWriter writer)
    {
        if (pb_value.GetType() != typeof(PBMessage.PBIntParams))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBIntParams), pb_value.GetType());
        }
        if (pb_value.paramList != null)
        {
            if (pb_value.paramList != null)
            {
                System.Collections.Generic.List<int>.Enumerator enumerator = pb_value.paramList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int value = enumerator.Current;
                    // One header per element means the same field number repeats once for each
                    // list entry.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
        }
        // Extension data stored on the object follows the list entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(pb_value, writer);
    }

    /// <summary>
    /// Decodes field 1 as ints, accepting both the unpacked form that the PBIntParams Write
    /// produces and the packed form, one length-delimited block of varints, that protobuf allows
    /// for repeated scalars. Other numbers go to extension data.
    /// </summary>
    private static PBMessage.PBIntParams Read(PBMessage.PBIntParams value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    PBMessage.PBIntParams result = new PBMessage.PBIntParams();
                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                    value = result;
                }
                // Any field other than 1 is stored on the instance as extension data.
                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBIntParams result2 = new PBMessage.PBIntParams();
                    ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    value = result2;
                }
                System.Collections.Generic.List<int> list = value.paramList;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<int>();
                }
                // The current header's wire type chooses the form: Variant means one value per
                // header, and String means a packed block. For example, packed [5, 7] arrives as
                // 0A 02 05 07, where 0x0A is field 1 with wire type 2 and 02 is the block length.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    // Unpacked run: the first value's header was already consumed, and reading
                    // continues while the next header is field 1 again, just as the reward loop
                    // does for field 3.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        int item = reader.ReadInt32();
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed block: StartSubItem limits reading to the block's length, and
                    // HasSubValue reports whether any varint remains. A block of length 0
                    // therefore adds nothing.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        // Each varint in the block is read as int32 and appended in order, so [5,
                        // 7] yields 5 and then 7.
                        int item2 = reader.ReadInt32();
                        list.Add(item2);
                    }
                    // EndSubItem with the matching token closes the block before the outer loop
                    // reads the next header.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
        }
        // An empty message, or one with only unknown fields and no supplied target, still produces
        // an instance.
        if (value == null)
        {
            PBMessage.PBIntParams result3 = new PBMessage.PBIntParams();
            ProtoBuf.ProtoReader.NoteObject(result3, reader);
            value = result3;
        }
        return value;
    }

    /// <summary>
    /// Encodes role_id (1, int64), job (2), lv (3), vip (4), name (5) and time (6). Every int is
    /// written even when zero, and name is skipped only when it is null.
    /// </summary>
    private static void Write(PBMessage.PBInviteInfo pb_value, ProtoBuf.ProtoWriter writer)
    {
        if (pb_value.GetType() != typeof(PBMessage.PBInviteInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBInviteInfo), pb_value.GetType());
        }
        // role_id is the only 64-bit field of this type and uses WriteInt64 to match ReadInt64 in
        // the PBInviteInfo Read.
        long role_id = pb_value.role_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(role_id, writer);
        int job = pb_value.job;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(job, writer);
        int lv = pb_value.lv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(lv, writer);
        int vip = pb_value.vip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(vip, writer);
        string name = pb_value.name;
        // An empty name is still written as a zero-length field 5; only null is skipped.
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int time = pb_value.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(time, writer);
        // Extension data stored on the object goes out last.
        ProtoBuf.ProtoWriter.AppendExtensionData(pb_value, writer);
    }

    /// <summary>
    /// Mirrors the PBInviteInfo Write: the same six field numbers and types, the last occurrence of
    /// a repeated field wins, and unknown numbers go to extension data. A fresh registered instance
    /// is returned when none was passed and no field arrived.
    /// </summary>
    private static PBMessage.PBInviteInfo Read(PBMessage.PBInviteInfo value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (value == null)
                                    {
                                        PBMessage.PBInviteInfo result = new PBMessage.PBInviteInfo();
                                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                                        value = result;
                                    }
                                    // Stores any unrecognised field on the instance as extension
                                    // data.
                                    reader.AppendExtensionData(value);
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        PBMessage.PBInviteInfo result2 = new PBMessage.PBInviteInfo();
                                        ProtoBuf.ProtoReader.NoteObject(result2, reader);
                                        value = result2;
                                    }
                                    // Field 6 is time, an int32 read from a plain varint with no
                                    // further conversion.
                                    int time = reader.ReadInt32();
                                    value.time = time;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBMessage.PBInviteInfo result3 = new PBMessage.PBInviteInfo();
                                    ProtoBuf.ProtoReader.NoteObject(result3, reader);
                                    value = result3;
                                }
                                // The guard keeps name unchanged if ReadString yields null.
                                string text = reader.ReadString();
                                if (text != null)
                                {
                                    value.name = text;
                                }
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBMessage.PBInviteInfo result4 = new PBMessage.PBInviteInfo();
                                ProtoBuf.ProtoReader.NoteObject(result4, reader);
                                value = result4;
                            }
                            int vip = reader.ReadInt32();
                            value.vip = vip;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBMessage.PBInviteInfo result5 = new PBMessage.PBInviteInfo();
                            ProtoBuf.ProtoReader.NoteObject(result5, reader);
                            value = result5;
                        }
                        int lv = reader.ReadInt32();
                        value.lv = lv;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBMessage.PBInviteInfo result6 = new PBMessage.PBInviteInfo();
                        ProtoBuf.ProtoReader.NoteObject(result6, reader);
                        value = result6;
                    }
                    int job = reader.ReadInt32();
                    value.job = job;
                }
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBInviteInfo result7 = new PBMessage.PBInviteInfo();
                    ProtoBuf.ProtoReader.NoteObject(result7, reader);
                    value = result7;
                }
                // Field 1 carries the 64-bit role_id.
                long role_id = reader.ReadInt64();
                value.role_id = role_id;
            }
        }
        if (value == null)
        {
            PBMessage.PBInviteInfo result8 = new PBMessage.PBInviteInfo();
            ProtoBuf.ProtoReader.NoteObject(result8, reader);
            value = result8;
        }
        return value;
    }

    /// <summary>
    /// Encodes id, modelId and num (fields 1 to 3) unconditionally, and info (field 4) only when it
    /// is neither null nor empty.
    /// </summary>
    private static void Write(PBMessage.PBItem pb_value, ProtoBuf.ProtoWriter writer)
    {
        if (pb_value.GetType() != typeof(PBMessage.PBItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBItem), pb_value.GetType());
        }
        int id = pb_value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int modelId = pb_value.modelId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(modelId, writer);
        int num = pb_value.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string info = pb_value.info;
        // Because empty info is skipped, an item whose info is empty decodes without field 4, and
        // the target keeps the info value it already had.
        if (info != null && info != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(info, writer);
        }
        // Extension fields stored on the item are written after info.
        ProtoBuf.ProtoWriter.AppendExtensionData(pb_value, writer);
    }

    /// <summary>
    /// Decodes id (1), modelId (2) and num (3) as int32 and info (4) as a string, mirroring the
    /// PBItem Write. Other numbers go to extension data.
    /// </summary>
    private static PBMessage.PBItem Read(PBMessage.PBItem value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (value == null)
                            {
                                PBMessage.PBItem result = new PBMessage.PBItem();
                                ProtoBuf.ProtoReader.NoteObject(result, reader);
                                value = result;
                            }
                            reader.AppendExtensionData(value);
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBMessage.PBItem result2 = new PBMessage.PBItem();
                                ProtoBuf.ProtoReader.NoteObject(result2, reader);
                                value = result2;
                            }
                            // info only arrives when the sender's value was non-empty. The guard
                            // leaves the member untouched if ReadString yields null.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.info = text;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBMessage.PBItem result3 = new PBMessage.PBItem();
                            ProtoBuf.ProtoReader.NoteObject(result3, reader);
                            value = result3;
                        }
                        int num2 = reader.ReadInt32();
                        value.num = num2;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBMessage.PBItem result4 = new PBMessage.PBItem();
                        ProtoBuf.ProtoReader.NoteObject(result4, reader);
                        value = result4;
                    }
                    int modelId = reader.ReadInt32();
                    value.modelId = modelId;
                }
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBItem result5 = new PBMessage.PBItem();
                    ProtoBuf.ProtoReader.NoteObject(result5, reader);
                    value = result5;
                }
                int id = reader.ReadInt32();
                // Field 1 is the item's int32 id, unlike the int64 id of PBGuildSimpleInfo.
                value.id = id;
            }
        }
        // An empty PBItem message still returns a registered instance when no target was supplied.
        if (value == null)
        {
            PBMessage.PBItem result6 = new PBMessage.PBItem();
            ProtoBuf.ProtoReader.NoteObject(result6, reader);
            value = result6;
        }
        return value;
    }

    /// <summary>
    /// Encodes hurt (1) and score (2) as int32 varints, both always present. For example, hurt 1
    /// and score 2 give the bytes 08 01 10 02.
    /// </summary>
    private static void Write(PBMessage.PBKingDupResult pb_value, ProtoBuf.ProtoWriter writer)
    {
        if (pb_value.GetType() != typeof(PBMessage.PBKingDupResult))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBKingDupResult), pb_value.GetType());
        }
        int hurt = pb_value.hurt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(hurt, writer);
        int score = pb_value.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(score, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(pb_value, writer);
    }

    /// <summary>
    /// Decodes hurt (1) and score (2). Any other field is stored as extension data, and an empty
    /// message yields a fresh registered instance.
    /// </summary>
    private static PBMessage.PBKingDupResult Read(PBMessage.PBKingDupResult value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        PBMessage.PBKingDupResult result = new PBMessage.PBKingDupResult();
                        ProtoBuf.ProtoReader.NoteObject(result, reader);
                        value = result;
                    }
                    // Any field other than 1 or 2 is stored on the instance as extension data.
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        PBMessage.PBKingDupResult result2 = new PBMessage.PBKingDupResult();
                        ProtoBuf.ProtoReader.NoteObject(result2, reader);
                        value = result2;
                    }
                    int score = reader.ReadInt32();
                    value.score = score;
                }
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBKingDupResult result3 = new PBMessage.PBKingDupResult();
                    ProtoBuf.ProtoReader.NoteObject(result3, reader);
                    value = result3;
                }
                int hurt = reader.ReadInt32();
                value.hurt = hurt;
            }
        }
        if (value == null)
        {
            PBMessage.PBKingDupResult result4 = new PBMessage.PBKingDupResult();
            ProtoBuf.ProtoReader.NoteObject(result4, reader);
            value = result4;
        }
        return value;
    }

    /// <summary>
    /// Encodes rank (1), role_id (2, int64), name (3, skipped when null), job (4) and score (5).
    /// This numbering differs from PBGuildRankInfo's Read, where role_id is field 1 and rank is
    /// field 7, so the two types cannot be read as each other.
    /// </summary>
    private static void Write(PBMessage.PBKingRankInfo pb_value, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check: a subclass instance makes ThrowUnexpectedSubtype throw before anything
        // is written.
        if (pb_value.GetType() != typeof(PBMessage.PBKingRankInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBKingRankInfo), pb_value.GetType());
        }
        int rank = pb_value.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        long role_id = pb_value.role_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(role_id, writer);
        string name = pb_value.name;
        // An empty name is still written as a zero-length field 3; only null is skipped.
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int job = pb_value.job;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(job, writer);
        int score = pb_value.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(score, writer);
        // Extension data stored on the object is written after score.
        ProtoBuf.ProtoWriter.AppendExtensionData(pb_value, writer);
    }

    /// <summary>
    /// Decodes rank (1), role_id (2, int64), name (3), job (4) and score (5), mirroring the
    /// PBKingRankInfo Write. Unknown numbers go to extension data.
    /// </summary>
    private static PBMessage.PBKingRankInfo Read(PBMessage.PBKingRankInfo value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (value == null)
                                {
                                    PBMessage.PBKingRankInfo result = new PBMessage.PBKingRankInfo();
                                    ProtoBuf.ProtoReader.NoteObject(result, reader);
                                    value = result;
                                }
                                reader.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    PBMessage.PBKingRankInfo result2 = new PBMessage.PBKingRankInfo();
                                    ProtoBuf.ProtoReader.NoteObject(result2, reader);
                                    value = result2;
                                }
                                int score = reader.ReadInt32();
                                value.score = score;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                PBMessage.PBKingRankInfo result3 = new PBMessage.PBKingRankInfo();
                                ProtoBuf.ProtoReader.NoteObject(result3, reader);
                                value = result3;
                            }
                            int job = reader.ReadInt32();
                            value.job = job;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            PBMessage.PBKingRankInfo result4 = new PBMessage.PBKingRankInfo();
                            ProtoBuf.ProtoReader.NoteObject(result4, reader);
                            value = result4;
                        }
                        // The guard keeps name unchanged if ReadString yields null.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.name = text;
                        }
                    }
                }
                else
                {
                    if (value == null)
                    {
                        PBMessage.PBKingRankInfo result5 = new PBMessage.PBKingRankInfo();
                        ProtoBuf.ProtoReader.NoteObject(result5, reader);
                        value = result5;
                    }
                    // Field 2 is the 64-bit role_id here. The same member sits at field 1 in
                    // PBGuildRankInfo and PBInviteInfo.
                    long role_id = reader.ReadInt64();
                    value.role_id = role_id;
                }
            }
            else
            {
                if (value == null)
                {
                    PBMessage.PBKingRankInfo result6 = new PBMessage.PBKingRankInfo();
                    ProtoBuf.ProtoReader.NoteObject(result6, reader);
                    value = result6;
                }
                int rank = reader.ReadInt32();
                value.rank = rank;
            }
        }
        // Ensures the method never returns null, even for an empty message with no supplied
        // target.
        if (value == null)
        {
            PBMessage.PBKingRankInfo result7 = new PBMessage.PBKingRankInfo();
            ProtoBuf.ProtoReader.NoteObject(result7, reader);
            value = result7;
        }
        return value;
    }
}

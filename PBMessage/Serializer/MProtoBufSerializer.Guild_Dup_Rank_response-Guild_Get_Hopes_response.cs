public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a Guild_Dup_Rank_response by reading field headers until ReadFieldHeader
    /// returns 0, which marks the end of the current message or sub-item. The message passed in may
    /// be null; an instance is then created only when the first field arrives. When a non-null
    /// message is passed, fields that are absent from the stream keep their existing values.
    /// </summary>
    private static PBMessage.Guild_Dup_Rank_response Read(PBMessage.Guild_Dup_Rank_response message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // Lazy creation means the instance exists before any nested Read runs for its fields.
            // Every other Read in this class follows the same pattern.
            if (message == null) {
                message = new PBMessage.Guild_Dup_Rank_response();
                // NoteObject registers the new instance with the reader as the object being built,
                // before any sub-item for it is read.
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    // The ?? keeps a list the message already holds, so repeated entries are
                    // appended to it. A new list is created only when the field is null.
                    System.Collections.Generic.List<PBMessage.PBGuildDupRank> ranks = message.ranks ?? new System.Collections.Generic.List<PBMessage.PBGuildDupRank>();
                    // The field number is captured here so that the loop below can match further
                    // headers against it.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // Each rank is a length-delimited sub-message. StartSubItem confines the
                        // reader to that entry's bytes, and EndSubItem must receive the same token
                        // to restore the outer limit; the two calls must stay paired and in this
                        // order.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes each entry a new object instead of merging it into
                        // the previous one.
                        PBMessage.PBGuildDupRank rank = Read((PBMessage.PBGuildDupRank)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ranks.Add(rank);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown field numbers are kept as extension data instead of being dropped.
                    // Each Write re-emits them through AppendExtensionData, so fields this model
                    // does not know survive a read-then-write round trip.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // With zero fields, for example an empty sub-item, the loop body never runs. This branch
        // still produces an instance, so Read never returns null.
        if (message == null) {
            message = new PBMessage.Guild_Dup_Rank_response();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        // The caller's instance is returned when one was passed in; otherwise the instance created
        // above is returned.
        return message;
    }
    /// <summary>
    /// Writes a Guild_Ele_All_Info_response in field order 1 to 5. The two lists of PBString64 and
    /// the list of PBGuildEle are written as length-prefixed sub-messages, and the two counters are
    /// written as varints. Each element is handed to the Write overload for its own type.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_All_Info_response message, ProtoBuf.ProtoWriter writer) {
        // This is an exact type check. An instance of a derived type throws here instead of being
        // written with only the base fields.
        if (message.GetType() != typeof(PBMessage.Guild_Ele_All_Info_response)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_All_Info_response), message.GetType());
        }
        ProtoBuf.SubItemToken token;
        System.Collections.Generic.List<PBMessage.PBString64> ids = message.ids;
        // A null list writes nothing at all, exactly like an empty list, so the reader never sees
        // field 1.
        if (ids != null) {
            foreach (PBMessage.PBString64 id in ids) {
                // Every element gets its own header; the list is not packed. For field 1 with wire
                // type String, the tag byte is (1<<3)|2 = 0x0A, followed by the element's length
                // and body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must go back to EndSubItem after the nested Write.
                // That pairing lets the writer emit the length of the element's body.
                token = ProtoBuf.ProtoWriter.StartSubItem(id, writer);
                Write(id, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<PBMessage.PBString64> parters = message.parters;
        if (parters != null) {
            foreach (PBMessage.PBString64 parter in parters) {
                // Field 2 uses the same layout as field 1, with tag byte (2<<3)|2 = 0x12.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(parter, writer);
                Write(parter, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // speed_times and be_speed_times are written even when they are zero. As int32 varints, a
        // negative value takes ten bytes on the wire, while a value such as 5 takes one byte after
        // the tag.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.speed_times, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.be_speed_times, writer);
        System.Collections.Generic.List<PBMessage.PBGuildEle> eles = message.eles;
        if (eles != null) {
            foreach (PBMessage.PBGuildEle ele in eles) {
                // The PBGuildEle entries use field 5. Their tag byte is (5<<3)|2 = 0x2A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(ele, writer);
                Write(ele, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data captured by an earlier Read is appended after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Mirrors the Write above with the same field numbers. Because each record is dispatched by
    /// its header, fields may arrive in any order and lists may be split across the stream.
    /// </summary>
    private static PBMessage.Guild_Ele_All_Info_response Read(PBMessage.Guild_Ele_All_Info_response message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_All_Info_response();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // fieldNumber and token are declared once here and reused by the three list cases.
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            switch (field) {
                case 1: {
                    // As for ranks, a list already on the message is reused and new ids are
                    // appended after its existing entries.
                    System.Collections.Generic.List<PBMessage.PBString64> ids = message.ids ?? new System.Collections.Generic.List<PBMessage.PBString64>();
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each id is read into a new PBString64 instead of being merged into an
                        // earlier one.
                        PBMessage.PBString64 id = Read((PBMessage.PBString64)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ids.Add(id);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<PBMessage.PBString64> parters = message.parters ?? new System.Collections.Generic.List<PBMessage.PBString64>();
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBMessage.PBString64 parter = Read((PBMessage.PBString64)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        parters.Add(parter);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                    // If field 3 appears more than once, each read overwrites the last, so the
                    // last value wins. Field 4 behaves the same way.
                    message.speed_times = reader.ReadInt32();
                    break;
                case 4:
                    message.be_speed_times = reader.ReadInt32();
                    break;
                case 5: {
                    // Field 5 repeats the list pattern for PBGuildEle entries.
                    System.Collections.Generic.List<PBMessage.PBGuildEle> eles = message.eles ?? new System.Collections.Generic.List<PBMessage.PBGuildEle>();
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBMessage.PBGuildEle ele = Read((PBMessage.PBGuildEle)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        eles.Add(ele);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_All_Info_response();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes role_id and type unconditionally. For role_id = 1 and type = 2, the output is 08 01
    /// 10 02: tag 0x08 for field 1, its varint, then tag 0x10 for field 2, then its varint.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_Flag_request message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Ele_Flag_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_Flag_request), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // role_id is written as a 64-bit varint. Read must use ReadInt64 for field 1 to match it.
        ProtoBuf.ProtoWriter.WriteInt64(message.role_id, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.type, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads field 1 into role_id and field 2 into type. Any other field goes to extension data.
    /// </summary>
    private static PBMessage.Guild_Ele_Flag_request Read(PBMessage.Guild_Ele_Flag_request message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_Flag_request();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.role_id = reader.ReadInt64();
                    break;
                case 2:
                    message.type = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_Flag_request();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes only role_id, always, even when it is 0. Encoding 0 produces the two bytes 08 00.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_Get_Info_request message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Ele_Get_Info_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_Get_Info_request), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(message.role_id, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// An empty stream and a stream holding 08 00 both yield role_id 0 when a new instance is
    /// created.
    /// </summary>
    private static PBMessage.Guild_Ele_Get_Info_request Read(PBMessage.Guild_Ele_Get_Info_request message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_Get_Info_request();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.role_id = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_Get_Info_request();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the infos list as repeated sub-messages under field 1, then time under field 2.
    /// Unlike most scalars in this class, time is written only when it is non-zero.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_Get_Info_response message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Ele_Get_Info_response)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_Get_Info_response), message.GetType());
        }
        // A null infos list writes nothing for field 1.
        System.Collections.Generic.List<PBMessage.PBGuildEleInfo> infos = message.infos;
        if (infos != null) {
            foreach (PBMessage.PBGuildEleInfo info in infos) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int time = message.time;
        // When time is 0, field 2 is omitted. A reader that creates a new instance then leaves
        // time as the constructor set it.
        if (time != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(time, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads infos entries one sub-item at a time and reads time as an int32 varint. Unknown fields
    /// are kept as extension data.
    /// </summary>
    private static PBMessage.Guild_Ele_Get_Info_response Read(PBMessage.Guild_Ele_Get_Info_response message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_Get_Info_response();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    // An existing infos list is reused so that entries split across several runs
                    // in the stream are appended in arrival order.
                    System.Collections.Generic.List<PBMessage.PBGuildEleInfo> infos = message.infos ?? new System.Collections.Generic.List<PBMessage.PBGuildEleInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        PBMessage.PBGuildEleInfo info = Read((PBMessage.PBGuildEleInfo)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        infos.Add(info);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                    // A later field-2 record overwrites an earlier one.
                    message.time = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_Get_Info_response();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes role_id as field 1 (int64) and loc as field 2 (int32), both always, followed by any
    /// extension data.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_Speed_Up_request message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Ele_Speed_Up_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_Speed_Up_request), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(message.role_id, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.loc, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 is read as int64 and field 2 as int32, matching the widths used by Write.
    /// </summary>
    private static PBMessage.Guild_Ele_Speed_Up_request Read(PBMessage.Guild_Ele_Speed_Up_request message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_Speed_Up_request();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.role_id = reader.ReadInt64();
                    break;
                case 2:
                    message.loc = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_Speed_Up_request();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the single info sub-message under field 1 only when it is non-null. An empty response
    /// therefore carries only extension data, if any.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_Speed_Up_response message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Ele_Speed_Up_response)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_Speed_Up_response), message.GetType());
        }
        PBMessage.PBGuildEleInfo info = message.info;
        if (info != null) {
            // The header uses wire type String because the nested PBGuildEleInfo is
            // length-prefixed. Its tag byte is 0x0A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads the optional info sub-message. Unlike the list cases, this Read merges into the info
    /// the message already holds.
    /// </summary>
    private static PBMessage.Guild_Ele_Speed_Up_response Read(PBMessage.Guild_Ele_Speed_Up_response message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_Speed_Up_response();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing message.info rather than null merges a second field-1 record into
                    // the same object. Its fields overwrite or extend the first record's fields
                    // instead of replacing the whole object.
                    PBMessage.PBGuildEleInfo info = Read(message.info, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The value is assigned only when non-null, so an info already present on the
                    // message is never cleared.
                    if (info != null) {
                        message.info = info;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_Speed_Up_response();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes loc as field 1. For example, loc = 3 encodes as 08 03.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_Unclock_request message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Ele_Unclock_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_Unclock_request), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.loc, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads loc from field 1. Other fields become extension data.
    /// </summary>
    private static PBMessage.Guild_Ele_Unclock_request Read(PBMessage.Guild_Ele_Unclock_request message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_Unclock_request();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.loc = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_Unclock_request();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes ele_id as field 1 and loc as field 2, both as int32 varints and always present.
    /// ele_id = 7 and loc = 1 give 08 07 10 01.
    /// </summary>
    private static void Write(PBMessage.Guild_Ele_Up_request message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Ele_Up_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Ele_Up_request), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.ele_id, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.loc, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads the two int32 fields back. An absent field keeps the instance's existing value.
    /// </summary>
    private static PBMessage.Guild_Ele_Up_request Read(PBMessage.Guild_Ele_Up_request message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Ele_Up_request();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.ele_id = reader.ReadInt32();
                    break;
                case 2:
                    message.loc = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Ele_Up_request();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the 64-bit id as field 1. For id = 300, the low seven bits 0x2C gain the continuation
    /// bit and become 0xAC, then 300&gt;&gt;7 = 2 follows, giving 08 AC 02.
    /// </summary>
    private static void Write(PBMessage.Guild_Get_Detail_request message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Get_Detail_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Detail_request), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(message.id, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads id with ReadInt64, which matches the width used by Write.
    /// </summary>
    private static PBMessage.Guild_Get_Detail_request Read(PBMessage.Guild_Get_Detail_request message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Get_Detail_request();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.id = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Get_Detail_request();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes notice (field 1) and name (field 3) only when they are non-null, and writes leader
    /// (field 2) always. An empty string is still written, as its header plus a zero length byte.
    /// </summary>
    private static void Write(PBMessage.Guild_Get_Detail_response message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Get_Detail_response)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Detail_response), message.GetType());
        }
        // notice is copied to a local so that the null test and the write use the same reference.
        string notice = message.notice;
        if (notice != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(notice, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // leader is always present on the wire, even when it is 0.
        ProtoBuf.ProtoWriter.WriteInt64(message.leader, writer);
        string name = message.name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads notice, leader and name. The string fields share a single local.
    /// </summary>
    private static PBMessage.Guild_Get_Detail_response Read(PBMessage.Guild_Get_Detail_response message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new PBMessage.Guild_Get_Detail_response();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // text is declared once and reused by both string cases.
            string text;
            switch (field) {
                case 1:
                    text = reader.ReadString();
                    // A null string is never assigned, so an existing notice stays in place in
                    // that case.
                    if (text != null) {
                        message.notice = text;
                    }
                    break;
                case 2:
                    message.leader = reader.ReadInt64();
                    break;
                case 3:
                    text = reader.ReadString();
                    // Field 3 uses the same null guard for name.
                    if (text != null) {
                        message.name = text;
                    }
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new PBMessage.Guild_Get_Detail_response();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes Guild_Get_Hopes_response, whose list field is named info, as repeated PBGuildHopeInfo
    /// sub-messages under field 1. status follows under field 2.
    /// </summary>
    private static void Write(PBMessage.Guild_Get_Hopes_response message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(PBMessage.Guild_Get_Hopes_response)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Hopes_response), message.GetType());
        }
        // The local is named infos although the field is message.info. A null list writes nothing
        // for field 1.
        System.Collections.Generic.List<PBMessage.PBGuildHopeInfo> infos = message.info;
        if (infos != null) {
            foreach (PBMessage.PBGuildHopeInfo info in infos) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                // Each entry is passed to the PBGuildHopeInfo overload of Write between the paired
                // StartSubItem and EndSubItem calls.
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // status is written even when it is zero. It comes after every list entry, and any
        // extension data is appended last.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.status, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}

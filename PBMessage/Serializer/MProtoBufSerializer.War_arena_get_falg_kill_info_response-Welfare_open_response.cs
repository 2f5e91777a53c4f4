public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a War_arena_get_falg_kill_info_response from the reader's current message and fills
    /// obj, or builds one if obj is null. Fields 1 and 2 are read as 64-bit values into killer_id
    /// and dead_id, and fields 3 and 4 as 32-bit values into killer_job and dead_job. Any other
    /// field number goes to the extension-data path, so unrecognised fields do not stop decoding.
    /// </summary>
    private static PBMessage.War_arena_get_falg_kill_info_response Read(PBMessage.War_arena_get_falg_kill_info_response obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes. The
        // loop therefore stops at the end of this object, not at the end of the whole stream.
        // Fields may arrive in any order, and a repeated scalar field overwrites the earlier one.
        // For example, if field 1 arrives as 7 and then as 9, killer_id ends as 9.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The instance is created lazily, at whichever field arrives first, and is
                // registered with NoteObject so the reader can track it for reference handling.
                // Every case repeats this check because no field is guaranteed to come first.
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_falg_kill_info_response(), source);
                {
                    long value;
                    value = source.ReadInt64();
                    obj.killer_id = value;
                }
                break;
            case 2:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_falg_kill_info_response(), source);
                {
                    long value;
                    value = source.ReadInt64();
                    obj.dead_id = value;
                }
                break;
            case 3:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_falg_kill_info_response(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.killer_job = value;
                }
                break;
            case 4:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_falg_kill_info_response(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.dead_job = value;
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_falg_kill_info_response(), source);
                // AppendExtensionData keeps the raw unrecognised field with obj when obj supports
                // extension data, and otherwise skips over it. Either way, the reader stays
                // positioned at the next field header.
                source.AppendExtensionData(obj);
                break;
            }
        }
        // When the message carries no fields, the loop body never runs, and this line still
        // returns a new registered instance rather than null. Its properties are left as the
        // constructor sets them.
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_falg_kill_info_response(), source);
        return obj;
    }

    /// <summary>
    /// Encodes War_arena_get_flag_info_response. Each element of info becomes its own
    /// length-delimited field-1 record, and any stored extension data follows.
    /// </summary>
    private static void Write(PBMessage.War_arena_get_flag_info_response obj, global::ProtoBuf.ProtoWriter dest)
    {
        // obj's runtime type must be exactly this class, or ThrowUnexpectedSubtype throws, because
        // this method writes only the fields declared here. A null obj fails earlier, at the
        // GetType call.
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_arena_get_flag_info_response))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_get_flag_info_response), ((object)obj).GetType());
        {
            global::System.Collections.Generic.List<PBMessage.PBGetFlagInfo> list;
            {
                list = obj.info;
                // A null list writes nothing, the same as an empty list, so the reader cannot tell
                // the two apart.
                if (list != null)
                {
                    global::System.Collections.Generic.List<PBMessage.PBGetFlagInfo>.Enumerator enumer = list.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        // A header is written before every element, so a three-element list
                        // produces three separate field-1 records. Each key byte is (1 << 3) | 2 =
                        // 0x0A.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        PBMessage.PBGetFlagInfo tmp = enumer.Current;
                        // StartSubItem and EndSubItem bracket the nested Write so the writer can
                        // length-prefix the element's bytes. The token from StartSubItem must go
                        // back to the matching EndSubItem, and these pairs must nest in order.
                        var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                    }
                }
            }
        }
        // Extension data is written after the known fields. Unrecognised fields captured by a Read
        // of this object are emitted again, so they survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes War_arena_get_flag_info_response by collecting each field-1 record as a
    /// PBGetFlagInfo sub-message. Other field numbers go to the extension-data path.
    /// </summary>
    private static PBMessage.War_arena_get_flag_info_response Read(PBMessage.War_arena_get_flag_info_response obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_flag_info_response(), source);
                {
                    global::System.Collections.Generic.List<PBMessage.PBGetFlagInfo> tmp;
                    // When obj.info is already non-null, elements are appended to that list
                    // instead of replacing its earlier contents. Field-1 records separated by
                    // other fields re-enter this case and keep appending.
                    tmp = obj.info ?? new global::System.Collections.Generic.List<PBMessage.PBGetFlagInfo>();
                    // The current field number is saved so that the loop below consumes further
                    // records only while the next header has that same number.
                    int fieldNum = source.FieldNumber;
                    // This is a do/while because the outer ReadFieldHeader already consumed the
                    // first element's header. TryReadFieldHeader then consumes the next header
                    // only if it matches fieldNum. With input field 1, field 1, field 2, this loop
                    // reads two elements, and the outer switch then handles field 2.
                    do {
                        global::System.Collections.Generic.List<PBMessage.PBGetFlagInfo> private_tmp = tmp;
                        // Enters the element's length-delimited body, so the nested Read sees
                        // end-of-message exactly where the element ends. EndSubItem must get the
                        // same token to return to the enclosing message.
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.PBGetFlagInfo private_tmp_temp = default;
                        // Starts from null and keeps whatever the PBGetFlagInfo Read overload in
                        // this partial class returns. Each record therefore produces a separate
                        // element object.
                        private_tmp_temp = Read(private_tmp_temp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        private_tmp.Add(private_tmp_temp);
                    }
                    while (source.TryReadFieldHeader(fieldNum));
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_flag_info_response(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_flag_info_response(), source);
        return obj;
    }
    /// <summary>
    /// Encodes War_arena_get_flag_update_response the same way as the flag-info response, except
    /// that the elements of info are PBPair64 sub-messages written as field-1 length-delimited
    /// records.
    /// </summary>
    private static void Write(PBMessage.War_arena_get_flag_update_response obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact runtime type is accepted, and ThrowUnexpectedSubtype throws for a
        // subclass.
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_arena_get_flag_update_response))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_get_flag_update_response), ((object)obj).GetType());
        {
            global::System.Collections.Generic.List<PBMessage.PBPair64> list;
            {
                list = obj.info;
                if (list != null)
                {
                    global::System.Collections.Generic.List<PBMessage.PBPair64>.Enumerator enumer = list.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        PBMessage.PBPair64 tmp = enumer.Current;
                        // The token returned here is closed by EndSubItem once the PBPair64 Write
                        // overload has emitted the element's fields.
                        var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes War_arena_get_flag_update_response by reading each field-1 record as a PBPair64
    /// sub-message. Other field numbers are handed to AppendExtensionData.
    /// </summary>
    private static PBMessage.War_arena_get_flag_update_response Read(PBMessage.War_arena_get_flag_update_response obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_flag_update_response(), source);
                {
                    global::System.Collections.Generic.List<PBMessage.PBPair64> tmp;
                    // When obj.info is non-null, new PBPair64 entries are added after the ones
                    // already there.
                    tmp = obj.info ?? new global::System.Collections.Generic.List<PBMessage.PBPair64>();
                    int fieldNum = source.FieldNumber;
                    // Consecutive field-1 records are drained in one pass. A record with a
                    // different number ends the do/while and is handled by the outer switch.
                    do {
                        global::System.Collections.Generic.List<PBMessage.PBPair64> private_tmp = tmp;
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.PBPair64 private_tmp_temp = default;
                        // The nested Read can see only the element's own bytes, because it runs
                        // between StartSubItem and EndSubItem.
                        private_tmp_temp = Read(private_tmp_temp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        private_tmp.Add(private_tmp_temp);
                    }
                    while (source.TryReadFieldHeader(fieldNum));
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_flag_update_response(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_flag_update_response(), source);
        return obj;
    }
    /// <summary>
    /// Writes War_arena_get_in_request as a single varint field 1 holding id, and writes it even
    /// when id is 0. For example, id 5 encodes as 08 05. A negative id is sign-extended to 64 bits
    /// and takes ten varint bytes.
    /// </summary>
    private static void Write(PBMessage.War_arena_get_in_request obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_arena_get_in_request))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_get_in_request), ((object)obj).GetType());
        {
            int tmp = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into id, and any other field goes to extension data. The id keeps its
    /// constructor value when field 1 is absent.
    /// </summary>
    private static PBMessage.War_arena_get_in_request Read(PBMessage.War_arena_get_in_request obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_in_request(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.id = value;
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_in_request(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_in_request(), source);
        return obj;
    }
    /// <summary>
    /// War_arena_get_out_request uses the same layout as War_arena_get_in_request: field 1 holds id
    /// as an int32 varint. For an equal id the bytes of the two messages are identical, so the
    /// message type has to be known from context rather than from the payload.
    /// </summary>
    private static void Write(PBMessage.War_arena_get_out_request obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_arena_get_out_request))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_get_out_request), ((object)obj).GetType());
        {
            int tmp = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the in-request decoder. Field 1 sets id and every other field number is kept or
    /// skipped as extension data.
    /// </summary>
    private static PBMessage.War_arena_get_out_request Read(PBMessage.War_arena_get_out_request obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_out_request(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.id = value;
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_out_request(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_get_out_request(), source);
        return obj;
    }
    /// <summary>
    /// Encodes War_arena_kill_info_response as four always-written varints: fields 1 and 2 as
    /// 64-bit values, fields 3 and 4 as 32-bit values. Its field numbers and wire types match the
    /// War_arena_get_falg_kill_info_response decoder above. The same bytes therefore decode under
    /// either type, landing in kill_num and dead_kill_num here but in killer_job and dead_job
    /// there.
    /// </summary>
    private static void Write(PBMessage.War_arena_kill_info_response obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_arena_kill_info_response))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_kill_info_response), ((object)obj).GetType());
        {
            long tmp = obj.killer_id;
            // The key byte for field 1 as a varint is (1 << 3) | 0 = 0x08. Fields 2 to 4 follow
            // with 0x10, 0x18 and 0x20.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        {
            long tmp = obj.dead_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        {
            // Zero values are still written for this field and the ones around it. For example,
            // kill_num 0 costs two bytes, 18 00.
            int tmp = obj.kill_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = obj.dead_kill_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes War_arena_kill_info_response. Each of fields 1 to 4 overwrites its property, and
    /// later duplicates win.
    /// </summary>
    private static PBMessage.War_arena_kill_info_response Read(PBMessage.War_arena_kill_info_response obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_kill_info_response(), source);
                {
                    long value;
                    value = source.ReadInt64();
                    obj.killer_id = value;
                }
                break;
            case 2:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_kill_info_response(), source);
                {
                    long value;
                    value = source.ReadInt64();
                    obj.dead_id = value;
                }
                break;
            case 3:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_kill_info_response(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.kill_num = value;
                }
                break;
            case 4:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_kill_info_response(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.dead_kill_num = value;
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_kill_info_response(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_kill_info_response(), source);
        return obj;
    }
    /// <summary>
    /// Encodes War_arena_open in field-number order: three int32 varints (extar_reward_times,
    /// my_score, my_rank), then one length-delimited Rank_info record per rankInfo element under
    /// field 4, then state as field 5.
    /// </summary>
    private static void Write(PBMessage.War_arena_open obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_arena_open))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_open), ((object)obj).GetType());
        {
            int tmp = obj.extar_reward_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = obj.my_score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = obj.my_rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            global::System.Collections.Generic.List<PBMessage.Rank_info> list;
            {
                list = obj.rankInfo;
                if (list != null)
                {
                    global::System.Collections.Generic.List<PBMessage.Rank_info>.Enumerator enumer = list.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        // The key for each rankInfo record is (4 << 3) | 2 = 0x22, so a
                        // two-element list begins two separate records with 0x22.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        PBMessage.Rank_info tmp = enumer.Current;
                        var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                    }
                }
            }
        }
        {
            // state is written after the list to keep field-number order, but the reader accepts
            // the fields in any order.
            int tmp = obj.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes War_arena_open. Scalar fields 1, 2, 3 and 5 overwrite their properties, field 4
    /// records are gathered as Rank_info elements, and anything else goes to extension data.
    /// </summary>
    private static PBMessage.War_arena_open Read(PBMessage.War_arena_open obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_open(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.extar_reward_times = value;
                }
                break;
            case 2:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_open(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.my_score = value;
                }
                break;
            case 3:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_open(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.my_rank = value;
                }
                break;
            case 4:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_open(), source);
                {
                    global::System.Collections.Generic.List<PBMessage.Rank_info> tmp;
                    // When obj.rankInfo is already non-null, decoded entries are appended to it
                    // rather than replacing it.
                    tmp = obj.rankInfo ?? new global::System.Collections.Generic.List<PBMessage.Rank_info>();
                    // Used by TryReadFieldHeader below, so that only consecutive field-4 records
                    // are drained in this pass.
                    int fieldNum = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<PBMessage.Rank_info> private_tmp = tmp;
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.Rank_info private_tmp_temp = default;
                        // The Rank_info overload of Read in this partial class decodes just the
                        // sub-item's bytes and supplies the element instance.
                        private_tmp_temp = Read(private_tmp_temp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        private_tmp.Add(private_tmp_temp);
                    }
                    while (source.TryReadFieldHeader(fieldNum));
                }
                break;
            case 5:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_open(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.state = value;
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_open(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_open(), source);
        return obj;
    }
    /// <summary>
    /// Encodes War_arena_other_info_response. id is always written as 64-bit varint field 1, while
    /// type is written as field 2 only when it is non-zero.
    /// </summary>
    private static void Write(PBMessage.War_arena_other_info_response obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_arena_other_info_response))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_other_info_response), ((object)obj).GetType());
        {
            long tmp = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        {
            int tmp = obj.type;
            // A type of 0 is omitted, so the reader never sees field 2 and leaves type at whatever
            // value the object already has. For example, type 3 adds the bytes 10 03, and type 0
            // adds nothing.
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes field 1 into id as a 64-bit value and field 2 into type as a 32-bit value. When
    /// field 2 is missing, type is never assigned.
    /// </summary>
    private static PBMessage.War_arena_other_info_response Read(PBMessage.War_arena_other_info_response obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_other_info_response(), source);
                {
                    long value;
                    value = source.ReadInt64();
                    obj.id = value;
                }
                break;
            case 2:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_other_info_response(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.type = value;
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_other_info_response(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_arena_other_info_response(), source);
        return obj;
    }
    /// <summary>
    /// Encodes War_King_Fight_Info_response. Two always-written int32 varints come first
    /// (total_score as field 1, enemy_total_score as field 2), followed by two repeated sub-message
    /// lists: scores as PBString64 records under field 3 and camp_info as PBPair64 records under
    /// field 4.
    /// </summary>
    private static void Write(PBMessage.War_King_Fight_Info_response obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.War_King_Fight_Info_response))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_King_Fight_Info_response), ((object)obj).GetType());
        {
            int tmp = obj.total_score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = obj.enemy_total_score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            global::System.Collections.Generic.List<PBMessage.PBString64> list;
            {
                list = obj.scores;
                // A null scores list emits no field-3 records, and the method moves straight on to
                // camp_info.
                if (list != null)
                {
                    global::System.Collections.Generic.List<PBMessage.PBString64>.Enumerator enumer = list.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        // The field-3 length-delimited key is (3 << 3) | 2 = 0x1A.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        PBMessage.PBString64 tmp = enumer.Current;
                        var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                    }
                }
            }
        }
        {
            global::System.Collections.Generic.List<PBMessage.PBPair64> list;
            {
                list = obj.camp_info;
                if (list != null)
                {
                    global::System.Collections.Generic.List<PBMessage.PBPair64>.Enumerator enumer = list.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        // The field-4 key is 0x22. Each camp_info element gets its own
                        // length-prefixed record, produced by the PBPair64 Write overload.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        PBMessage.PBPair64 tmp = enumer.Current;
                        var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes War_King_Fight_Info_response. Fields 1 and 2 overwrite the two scores, and fields 3
    /// and 4 each gather consecutive records into their own list in separate do/while passes.
    /// </summary>
    private static PBMessage.War_King_Fight_Info_response Read(PBMessage.War_King_Fight_Info_response obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_King_Fight_Info_response(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.total_score = value;
                }
                break;
            case 2:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_King_Fight_Info_response(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.enemy_total_score = value;
                }
                break;
            case 3:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_King_Fight_Info_response(), source);
                {
                    global::System.Collections.Generic.List<PBMessage.PBString64> tmp;
                    // When obj.scores is non-null, the existing list receives the new PBString64
                    // entries.
                    tmp = obj.scores ?? new global::System.Collections.Generic.List<PBMessage.PBString64>();
                    // A field-3 run ends at the first header with another number, such as a
                    // field-4 record, which the outer switch then handles.
                    int fieldNum = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<PBMessage.PBString64> private_tmp = tmp;
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.PBString64 private_tmp_temp = default;
                        private_tmp_temp = Read(private_tmp_temp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        private_tmp.Add(private_tmp_temp);
                    }
                    while (source.TryReadFieldHeader(fieldNum));
                }
                break;
            case 4:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_King_Fight_Info_response(), source);
                {
                    global::System.Collections.Generic.List<PBMessage.PBPair64> tmp;
                    // This works like the scores case but for camp_info, and adds to the existing
                    // list when one is present.
                    tmp = obj.camp_info ?? new global::System.Collections.Generic.List<PBMessage.PBPair64>();
                    int fieldNum = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<PBMessage.PBPair64> private_tmp = tmp;
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.PBPair64 private_tmp_temp = default;
                        // The PBPair64 overload of Read is reused here, the same one the
                        // flag-update decoder calls.
                        private_tmp_temp = Read(private_tmp_temp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        private_tmp.Add(private_tmp_temp);
                    }
                    while (source.TryReadFieldHeader(fieldNum));
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_King_Fight_Info_response(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.War_King_Fight_Info_response(), source);
        return obj;
    }
    /// <summary>
    /// Encodes Welfare_level_get_reward_request as one always-written int32 varint, field 1, taken
    /// from guid. For example, guid 12 encodes as 08 0C.
    /// </summary>
    private static void Write(PBMessage.Welfare_level_get_reward_request obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.Welfare_level_get_reward_request))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Welfare_level_get_reward_request), ((object)obj).GetType());
        {
            int tmp = obj.guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes field 1 into guid and routes every other field number to extension data.
    /// </summary>
    private static PBMessage.Welfare_level_get_reward_request Read(PBMessage.Welfare_level_get_reward_request obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Welfare_level_get_reward_request(), source);
                {
                    int value;
                    value = source.ReadInt32();
                    obj.guid = value;
                }
                break;
            default:
                if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Welfare_level_get_reward_request(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Welfare_level_get_reward_request(), source);
        return obj;
    }
    /// <summary>
    /// Encodes Welfare_open_response in field order. level_reward comes first as repeated unpacked
    /// varints under field 1. Fields 2 to 4 are always-written ints. fund_closed_id is field 5 and
    /// is written only when non-zero. reward_back comes last as one length-delimited PBPair record
    /// per element under field 6.
    /// </summary>
    private static void Write(PBMessage.Welfare_open_response obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(((object)obj).GetType()) != (object)(typeof(PBMessage.Welfare_open_response))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Welfare_open_response), ((object)obj).GetType());
        {
            global::System.Collections.Generic.List<int> list;
            {
                list = obj.level_reward;
                if (list != null)
                {
                    global::System.Collections.Generic.List<int>.Enumerator enumer = list.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        // Each int gets its own header, with no length-prefixed block, so
                        // level_reward [3, 5] encodes as 08 03 08 05.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(enumer.Current, dest);
                    }
                }
            }
        }
        {
            // Fields 2, 3 and 4 are written even when zero. For example, dia_to_gold_times 0
            // encodes as 10 00.
            int tmp = obj.dia_to_gold_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = obj.can_welfare_dia_to_gold_free;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = obj.can_welfare_get_ap;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = obj.fund_closed_id;
            // A zero fund_closed_id is skipped, so a reader sees no field 5 and does not assign
            // the property.
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            global::System.Collections.Generic.List<PBMessage.PBPair> list;
            {
                list = obj.reward_back;
                if (list != null)
                {
                    global::System.Collections.Generic.List<PBMessage.PBPair>.Enumerator enumer = list.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        // The key for each reward_back record is (6 << 3) | 2 = 0x32. The PBPair
                        // Write overload fills in the record's body between StartSubItem and
                        // EndSubItem.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        PBMessage.PBPair tmp = enumer.Current;
                        var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                    }
                }
            }
        }
        // Stored extension data goes last, after field 6, the same as in every other Write here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}

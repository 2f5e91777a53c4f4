public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one Send_info_error_response from the current message body and merges it into
    /// instance, which may be null. Field 1 sets id, field 2 collects repeated strings, and any
    /// other field number is kept as extension data. The loop ends when ReadFieldHeader returns 0
    /// at the end of the message or sub-message. The result is never null.
    /// </summary>
    private static PBMessage.Send_info_error_response Read(PBMessage.Send_info_error_response instance, ProtoBuf.ProtoReader reader) {
        // When the caller passes an existing object, fields found on the wire overwrite or extend
        // it in place. Fields that are absent keep their current values.
        var obj = instance;
        
        int field;
        // Each pass reads one field header. Its number picks the case, and its wire type tells the
        // reader how to decode the value that follows.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is never replaced. The same guard is repeated in
                    // every case because any field may come first.
                    if (obj == null) {
                        var local = new PBMessage.Send_info_error_response();
                        // The new object is registered with the reader right after construction
                        // and before any of its fields are read. The reader can then associate it
                        // with the current position for reference tracking.
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // Field 1 is a varint. A later duplicate of field 1 overwrites the earlier
                    // value, so the last occurrence wins.
                    value = reader.ReadInt32();
                    obj.id = value;
                    continue;
                case 2:
                    if (obj == null) {
                        var local = new PBMessage.Send_info_error_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // Reuses the list already on the object, or starts a new one when that list is
                    // null. Entries are appended, so previous contents are kept.
                    System.Collections.Generic.List<string> param1 = obj.param1;
                    if (param1 == null) {
                        param1 = new System.Collections.Generic.List<string>();
                    }
                    // value is reused here to hold the current field number, not a decoded
                    // integer. TryReadFieldHeader compares against this number to keep consuming
                    // consecutive entries of field 2.
                    value = reader.FieldNumber;
                    // Three back-to-back field-2 strings, such as "a", "b", "c", are consumed in
                    // one pass of this do-while. A field-2 entry that appears later, after another
                    // field, starts a new pass through this case.
                    do {
                        param1.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(value));
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Send_info_error_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // Unrecognised field numbers are stored on the object rather than skipped.
                    // Their matching Write methods re-emit them, so unknown data survives a
                    // read-then-write round trip.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Reached when the body held no fields at all, such as a zero-length message. A fresh
        // default object is still returned so callers never get null.
        if (obj == null) {
            var local = new PBMessage.Send_info_error_response();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }
    /// <summary>
    /// Writes a Send_info_msg_response whose only known field is notice, as field 1 with
    /// length-delimited wire type. The instance must not be null, because GetType is called on it
    /// first.
    /// </summary>
    private static void Write(PBMessage.Send_info_msg_response instance, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A subclass would carry members this method does not
        // know how to write, so it is rejected.
        if (instance.GetType() != typeof (PBMessage.Send_info_msg_response))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Send_info_msg_response), instance.GetType());

        string notice = instance.notice;

        // A null notice is left out entirely. On reading, the field is then absent and the
        // target's notice keeps whatever value it already had.
        if (notice != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(notice, writer);
        }
        // Emits any unknown fields captured during an earlier Read, after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Send_info_msg_response from the reader into instance, creating one lazily when
    /// needed. Field 1 is the notice string, and all other fields go to extension data.
    /// </summary>
    private static PBMessage.Send_info_msg_response Read(PBMessage.Send_info_msg_response instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Send_info_msg_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    string str = reader.ReadString();
                    // A null read result leaves the existing notice untouched instead of clearing
                    // it.
                    if (str != null)
                    {
                        obj.notice = str;
                        continue;
                    }
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Send_info_msg_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Send_info_msg_response();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Send_role_friend_info_response. type is always written, info is written as a nested
    /// message only when present, and remove_id is written only when nonzero.
    /// </summary>
    private static void Write(PBMessage.Send_role_friend_info_response instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Send_role_friend_info_response))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Send_role_friend_info_response), instance.GetType());

        int type = instance.type;
        // type is written even when it is 0. A negative value becomes a ten-byte varint under
        // standard protobuf int32 encoding.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);

        PBMessage.PBFriend info = instance.info;

        if (info != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested PBFriend so it is length-prefixed as
            // field 2. The token must be passed back to EndSubItem so the writer can close the
            // correct nesting level.
            var token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        long remove_id = instance.remove_id;

        // A zero remove_id produces no bytes. A reader therefore cannot tell an explicit 0 from an
        // omitted field.
        if (remove_id != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(remove_id, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Send_role_friend_info_response from the reader. It reads type (1), a nested
    /// PBFriend (2) and remove_id (3), and keeps unknown fields as extension data.
    /// </summary>
    private static PBMessage.Send_role_friend_info_response Read(PBMessage.Send_role_friend_info_response instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Send_role_friend_info_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                case 2:
                    if (obj == null) {
                        var local = new PBMessage.Send_role_friend_info_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // The current info is passed to the PBFriend reader, so the nested message
                    // merges into it rather than replacing it. This matches how repeated
                    // occurrences of a message field combine in protobuf.
                    var existing = obj.info;
                    // Limits the reader to the length-prefixed bytes of this nested message.
                    // EndSubItem then checks that all of them were consumed and restores the outer
                    // scope.
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    var read = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    var received = read;

                    // A null result leaves the previous info in place instead of clearing it.
                    if (received != null)
                        obj.info = received;
                    continue;
                case 3:
                    if (obj == null) {
                        var local = new PBMessage.Send_role_friend_info_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    // remove_id is a 64-bit varint. It pairs with WriteInt64 in the writer, which
                    // omits it when zero.
                    long removeId = reader.ReadInt64();
                    obj.remove_id = removeId;
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Send_role_friend_info_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Send_role_friend_info_response();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a SendTarget enum as a varint in field 1, using fixed wire values rather than the
    /// enum's own numeric values.
    /// </summary>
    private static void Write(PBMessage.SendTarget instance, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

        // ST_USER maps to 0 and ST_CAMP to 1. Changing either number breaks compatibility with
        // data already written and with the Read mapping below.
        switch (instance) {
            case PBMessage.SendTarget.ST_USER:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case PBMessage.SendTarget.ST_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                // Any value outside the two named members, such as one produced by a cast, is
                // handed to ThrowEnumException instead of being written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance);
                break;
        }
    }

    /// <summary>
    /// Decodes a SendTarget from a single varint using the inverse of the Write mapping. The
    /// instance argument is not consulted.
    /// </summary>
    private static PBMessage.SendTarget Read(PBMessage.SendTarget instance, ProtoBuf.ProtoReader reader) {
        // Starts from the enum's default value. That value is overwritten for wire values 0 and 1.
        PBMessage.SendTarget ret = default(PBMessage.SendTarget);
        int value = reader.ReadInt32();

        switch (value) {
            case 0:
                ret = PBMessage.SendTarget.ST_USER;
                break;
            case 1:
                ret = PBMessage.SendTarget.ST_CAMP;
                break;
            default:
                // Wire values other than 0 and 1, such as 2, are handed to ThrowEnumException
                // rather than being mapped to a member.
                reader.ThrowEnumException(typeof(PBMessage.SendTarget), value);
                break;
        }
        return ret;
    }
    /// <summary>
    /// Writes a Shop_Buy_request as three varint fields: type (1), stall (2) and num (3). All three
    /// are written on every call, even when zero, so a zero num still appears on the wire.
    /// </summary>
    private static void Write(PBMessage.Shop_Buy_request instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Shop_Buy_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Shop_Buy_request), instance.GetType());

        int type = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        int stall = instance.stall;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(stall, writer);
        int num = instance.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Shop_Buy_request from the reader. Fields 1, 2 and 3 set type, stall and num, and
    /// everything else goes to extension data. A field repeated on the wire keeps its last value.
    /// </summary>
    private static PBMessage.Shop_Buy_request Read(PBMessage.Shop_Buy_request instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Buy_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    value = reader.ReadInt32();
                    obj.type = value;
                    continue;
                case 2:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Buy_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    value = reader.ReadInt32();
                    obj.stall = value;
                    continue;
                case 3:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Buy_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    value = reader.ReadInt32();
                    obj.num = value;
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Buy_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Shop_Buy_request();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Shop_Get_List_request with its single type field as varint field 1. The field is
    /// always emitted, including when it is 0.
    /// </summary>
    private static void Write(PBMessage.Shop_Get_List_request instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Shop_Get_List_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Shop_Get_List_request), instance.GetType());

        int type = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Shop_Get_List_request from the reader. Field 1 sets type, other fields are kept as
    /// extension data, and an empty body yields a new default object.
    /// </summary>
    private static PBMessage.Shop_Get_List_request Read(PBMessage.Shop_Get_List_request instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Get_List_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Get_List_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Shop_Get_List_request();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Shop_Get_List_response as a repeated nested PBShop in field 1 followed by resetTime
    /// in field 2. A null shop list writes no entries, and so does an empty one.
    /// </summary>
    private static void Write(PBMessage.Shop_Get_List_response instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Shop_Get_List_response))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Shop_Get_List_response), instance.GetType());

        System.Collections.Generic.List<PBMessage.PBShop> shop = instance.shop;

        if (shop != null) {
            // Each shop becomes its own length-prefixed field-1 entry in list order. Two shops
            // therefore produce two field-1 headers, each followed by the bytes of its nested
            // message.
            foreach (PBMessage.PBShop item in shop) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int resetTime = instance.resetTime;

        // resetTime is skipped when 0, so a reader leaves its own resetTime unchanged in that
        // case.
        if (resetTime != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(resetTime, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Shop_Get_List_response from the reader. It collects nested PBShop entries from
    /// field 1 and resetTime from field 2, and keeps other fields as extension data.
    /// </summary>
    private static PBMessage.Shop_Get_List_response Read(PBMessage.Shop_Get_List_response instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Get_List_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    System.Collections.Generic.List<PBMessage.PBShop> shop = obj.shop;
                    if (shop == null) {
                        shop = new System.Collections.Generic.List<PBMessage.PBShop>();
                    }
                    // The field number is captured so that consecutive field-1 entries are read in
                    // one pass of the do-while loop.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        var list = shop;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is read with a null instance, so every shop is a fresh PBShop
                        // object rather than a merge into an earlier entry.
                        PBMessage.PBShop item = Read((PBMessage.PBShop) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        var added = item;
                        list.Add(added);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 2:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Get_List_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    int resetTime = reader.ReadInt32();
                    obj.resetTime = resetTime;
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Get_List_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Shop_Get_List_response();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }
    /// <summary>
    /// Writes a Shop_Push_response whose type list becomes repeated varint field 1, one header per
    /// element. This unpacked form is the one the Read method's first branch handles.
    /// </summary>
    private static void Write(PBMessage.Shop_Push_response instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Shop_Push_response))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Shop_Push_response), instance.GetType());

        System.Collections.Generic.List<int> type = instance.type;

        if (type != null) {
            // For type = [2, 7] this writes field-1 header, 2, field-1 header, 7. A null list
            // writes nothing.
            foreach (int item in type) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
			
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Shop_Push_response from the reader. It accepts field 1 in both unpacked and packed
    /// encodings and stores other fields as extension data.
    /// </summary>
    private static PBMessage.Shop_Push_response Read(PBMessage.Shop_Push_response instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Push_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    System.Collections.Generic.List<int> type = obj.type;
                    if (type == null) {
                        type = new System.Collections.Generic.List<int>();
                    }
                    // A wire type other than String means unpacked form, where each integer has
                    // its own field-1 header. Consecutive entries are consumed by the do-while.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            type.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        // The String wire type signals packed form: one length-prefixed block of
                        // back-to-back varints. HasSubValue keeps reading until that block is used
                        // up, so an empty block adds nothing.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            type.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Push_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Shop_Push_response();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Shop_Refresh_request with type as varint field 1, always emitted even when zero.
    /// </summary>
    private static void Write(PBMessage.Shop_Refresh_request instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Shop_Refresh_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Shop_Refresh_request), instance.GetType());

        int type = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Shop_Refresh_request from the reader. Field 1 sets type, and all other fields go to
    /// extension data. A new object is returned if the body is empty.
    /// </summary>
    private static PBMessage.Shop_Refresh_request Read(PBMessage.Shop_Refresh_request instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Refresh_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Refresh_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Shop_Refresh_request();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Shop_Refresh_response as repeated nested PBShop messages in field 1, each
    /// length-prefixed. A null or empty shop list contributes only extension data.
    /// </summary>
    private static void Write(PBMessage.Shop_Refresh_response instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Shop_Refresh_response))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Shop_Refresh_response), instance.GetType());

        System.Collections.Generic.List<PBMessage.PBShop> shop = instance.shop;

        if (shop != null) {
            foreach (PBMessage.PBShop item in shop) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Shop_Refresh_response from the reader. It gathers nested PBShop entries from field
    /// 1 and treats every other field as extension data.
    /// </summary>
    private static PBMessage.Shop_Refresh_response Read(PBMessage.Shop_Refresh_response instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Refresh_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    System.Collections.Generic.List<PBMessage.PBShop> shop = obj.shop;
                    if (shop == null) {
                        shop = new System.Collections.Generic.List<PBMessage.PBShop>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        var list = shop;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each shop is decoded into a new PBShop, not merged with an existing
                        // entry, and is then appended to the list.
                        PBMessage.PBShop item = Read((PBMessage.PBShop) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        var added = item;
                        list.Add(added);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Shop_Refresh_response();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Shop_Refresh_response();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }
    /// <summary>
    /// Writes a Sign_find_double_request with times as varint field 1, emitted even when it is 0.
    /// </summary>
    private static void Write(PBMessage.Sign_find_double_request instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Sign_find_double_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Sign_find_double_request), instance.GetType());

        int times = instance.times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(times, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Sign_find_double_request from the reader. Field 1 sets times, and other fields are
    /// kept as extension data.
    /// </summary>
    private static PBMessage.Sign_find_double_request Read(PBMessage.Sign_find_double_request instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) {
                        var local = new PBMessage.Sign_find_double_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    int times = reader.ReadInt32();
                    obj.times = times;
                    continue;
                default:
                    if (obj == null) {
                        var local = new PBMessage.Sign_find_double_request();
                        ProtoBuf.ProtoReader.NoteObject(local, reader);
                        obj = local;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            var local = new PBMessage.Sign_find_double_request();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }

    /// <summary>
    /// Sign_find_double_response has no known fields, so only extension data captured earlier is
    /// written. An instance with none produces an empty body.
    /// </summary>
    private static void Write(PBMessage.Sign_find_double_response instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Sign_find_double_response))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Sign_find_double_response), instance.GetType());

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Every field read here is unknown to this type, so there is no switch: each one is appended
    /// to extension data. An empty body still returns a new object.
    /// </summary>
    private static PBMessage.Sign_find_double_response Read(PBMessage.Sign_find_double_response instance, ProtoBuf.ProtoReader reader) {
        var obj = instance;
        
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The lazy creation still runs inside the loop, because extension data needs an object
            // to attach to before the first field is stored.
            if (obj == null) {
                var local = new PBMessage.Sign_find_double_response();
                ProtoBuf.ProtoReader.NoteObject(local, reader);
                obj = local;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) {
            var local = new PBMessage.Sign_find_double_response();
            ProtoBuf.ProtoReader.NoteObject(local, reader);
            obj = local;
        }
        return obj;
    }
    /// <summary>
    /// Writes a Sign_find_response with two repeated integer fields (1 and 4) and seven scalar
    /// varint fields (2, 3 and 5 to 9). The scalars are written on every call, even when zero, and
    /// unknown fields come last.
    /// </summary>
    private static void Write(PBMessage.Sign_find_response instance, ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof (PBMessage.Sign_find_response))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Sign_find_response), instance.GetType());

        System.Collections.Generic.List<int> sign_record_days = instance.sign_record_days;

        // Days are written unpacked, one field-1 header per element. For example, [3, 5] produces
        // two field-1 entries, and a null list is skipped.
        if (sign_record_days != null) {
            foreach (int item in sign_record_days) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        // total_times and has_find_times follow the first list as fields 2 and 3, with no zero
        // check, so 0 is still sent.
        int total_times = instance.total_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(total_times, writer);
        int has_find_times = instance.has_find_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(has_find_times, writer);

        System.Collections.Generic.List<int> double_reward = instance.double_reward;

        // double_reward uses the same unpacked repeated encoding as sign_record_days but under
        // field number 4.
        if (double_reward != null) {
            foreach (int item in double_reward) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        // Fields 5 to 9 are written unconditionally in field-number order, so a reader always sees
        // explicit values for them.
        int next_total_reward = instance.next_total_reward;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(next_total_reward, writer);
        int month = instance.month;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(month, writer);
        int day = instance.day;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(day, writer);
        int sign_today = instance.sign_today;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(sign_today, writer);
        int can_find_times = instance.can_find_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(can_find_times, writer);

        // Unknown fields captured by an earlier read are appended last, after field 9.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}

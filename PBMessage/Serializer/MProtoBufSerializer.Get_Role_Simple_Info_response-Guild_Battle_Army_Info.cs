public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a Get_Role_Simple_Info_response from the reader, handling one field per loop
    /// pass until ReadFieldHeader returns 0 at the end of the message. Field numbers 1 to 8 map to
    /// force, guild_name, team_id, team_max, team_num, name, job and level. A non-null instance is
    /// updated in place, so fields missing from the stream keep the values it already held. A field
    /// that appears more than once ends with the last value read.
    /// </summary>
    private static PBMessage.Get_Role_Simple_Info_response Read(PBMessage.Get_Role_Simple_Info_response instance, ProtoBuf.ProtoReader source) {
        int num;
        // Each pass consumes one field header, and num is its field number. The switch below must
        // consume that field's payload before the next header can be read.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The instance is created only once a field is actually present. The same
                    // check repeats in every case because any field may arrive first. NoteObject
                    // registers the new object with the reader before its fields are set.
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Field 1 is decoded as a varint into a 32-bit value, so a negative force sent
                    // on the wire still arrives as negative.
                    int val = source.ReadInt32();
                    instance.force = val;
                    continue;
                }
                case 2: {
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj2 = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // ReadString consumes the whole length-delimited payload of field 2 and
                    // decodes it as UTF-8 text.
                    string text = source.ReadString();
                    // A null result leaves guild_name as it was rather than clearing it.
                    if (text != null) {
                        instance.guild_name = text;
                    }
                    continue;
                }
                case 3: {
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj3 = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    int val = source.ReadInt32();
                    instance.team_id = val;
                    continue;
                }
                case 4: {
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj4 = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    int val = source.ReadInt32();
                    instance.team_max = val;
                    continue;
                }
                case 5: {
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj5 = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    int val = source.ReadInt32();
                    instance.team_num = val;
                    continue;
                }
                case 6: {
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj6 = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        instance = obj6;
                    }
                    string text = source.ReadString();
                    if (text != null) {
                        instance.name = text;
                    }
                    continue;
                }
                case 7: {
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj7 = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        instance = obj7;
                    }
                    int val = source.ReadInt32();
                    instance.job = val;
                    continue;
                }
                case 8: {
                    if (instance == null) {
                        PBMessage.Get_Role_Simple_Info_response obj8 = new PBMessage.Get_Role_Simple_Info_response();
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                        instance = obj8;
                    }
                    int val = source.ReadInt32();
                    instance.level = val;
                    continue;
                }
            }
            // Reached only for a field number outside 1 to 8, since every known case ends in
            // continue.
            if (instance == null) {
                PBMessage.Get_Role_Simple_Info_response obj9 = new PBMessage.Get_Role_Simple_Info_response();
                ProtoBuf.ProtoReader.NoteObject(obj9, source);
                instance = obj9;
            }
            // The unrecognised field is stored in the instance's extension data instead of being
            // dropped. A Write that calls AppendExtensionData can then emit it again, so a field 9
            // sent by a peer survives a read-then-write round trip.
            source.AppendExtensionData(instance);
        }
        // An empty message makes the loop exit at once with instance still null. Creating an
        // object here means the method returns a non-null result whenever it returns normally.
        if (instance == null) {
            PBMessage.Get_Role_Simple_Info_response obj10 = new PBMessage.Get_Role_Simple_Info_response();
            ProtoBuf.ProtoReader.NoteObject(obj10, source);
            instance = obj10;
        }
        // The returned object is the caller's instance when one was passed in, otherwise the one
        // created above.
        return instance;
    }

    /// <summary>
    /// Writes get_score_request as a single field 1 followed by any stored extension data. score_id
    /// is written even when it is 0, so the encoded form always contains the field; a score_id of 5
    /// becomes key 0x08 followed by 0x05.
    /// </summary>
    private static void Write(PBMessage.get_score_request obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype because this writer knows only the fields declared on this type.
        if (obj.GetType() != typeof(PBMessage.get_score_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.get_score_request), obj.GetType());
        }
        int score_id = obj.score_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(score_id, dest);
        // Extension data goes last, after all known fields, so unknown fields kept by Read are
        // re-emitted after the ones this writer produces.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same lazy-creation loop as the other readers, with score_id as the only known
    /// field. An absent field 1 leaves score_id at the value the instance already had.
    /// </summary>
    private static PBMessage.get_score_request Read(PBMessage.get_score_request instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.get_score_request obj = new PBMessage.get_score_request();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int score_id = source.ReadInt32();
                    instance.score_id = score_id;
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.get_score_request obj2 = new PBMessage.get_score_request();
                ProtoBuf.ProtoReader.NoteObject(obj2, source);
                instance = obj2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.get_score_request obj3 = new PBMessage.get_score_request();
            ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1 using the 64-bit varint writer, always including it even when 0.
    /// </summary>
    private static void Write(PBMessage.Give_friend_tili_request obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.Give_friend_tili_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Give_friend_tili_request), obj.GetType());
        }
        long id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // As a varint, a negative long takes ten bytes while small positive values take one or
        // two; for example, 300 encodes as the two bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteInt64(id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 is read back with the 64-bit reader, and every other field
    /// goes to extension data.
    /// </summary>
    private static PBMessage.Give_friend_tili_request Read(PBMessage.Give_friend_tili_request instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.Give_friend_tili_request obj = new PBMessage.Give_friend_tili_request();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Reading with ReadInt64 matches the WriteInt64 used on the write side. A
                    // 32-bit read here would not accept ids outside the int range.
                    long id = source.ReadInt64();
                    instance.id = id;
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.Give_friend_tili_request obj2 = new PBMessage.Give_friend_tili_request();
                ProtoBuf.ProtoReader.NoteObject(obj2, source);
                instance = obj2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.Give_friend_tili_request obj3 = new PBMessage.Give_friend_tili_request();
            ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Unlike the writers above, both fields here are optional on the wire: gm_string is skipped
    /// when null and roleId is skipped when 0. A receiving Read therefore sees no field 2 for a
    /// zero roleId and leaves the target's roleId as it was.
    /// </summary>
    private static void Write(PBMessage.gm_request obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.gm_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.gm_request), obj.GetType());
        }
        string gm_string = obj.gm_string;
        // An empty string is not null, so it is still written, as field 1 with length 0.
        if (gm_string != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(gm_string, dest);
        }
        long roleId = obj.roleId;
        if (roleId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(roleId, dest);
        }
        // Extensions are appended after field 2 whichever optional fields were skipped.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads gm_string (field 1, length-delimited) and roleId (field 2, 64-bit varint) into a new
    /// or existing instance. Any other field number is kept as extension data.
    /// </summary>
    private static PBMessage.gm_request Read(PBMessage.gm_request instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.gm_request obj = new PBMessage.gm_request();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string text = source.ReadString();
                    if (text != null) {
                        instance.gm_string = text;
                    }
                    continue;
                }
                case 2: {
                    if (instance == null) {
                        PBMessage.gm_request obj2 = new PBMessage.gm_request();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // roleId is overwritten even when the stream carries an explicit 0, which
                    // Write itself never emits.
                    long roleId = source.ReadInt64();
                    instance.roleId = roleId;
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.gm_request obj3 = new PBMessage.gm_request();
                ProtoBuf.ProtoReader.NoteObject(obj3, source);
                instance = obj3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.gm_request obj4 = new PBMessage.gm_request();
            ProtoBuf.ProtoReader.NoteObject(obj4, source);
            instance = obj4;
        }
        return instance;
    }

    /// <summary>
    /// Writes the enum as field 1 followed by its wire number. Wire numbers run 1 to 9 for the
    /// first nine members and jump to 20 for GM_AROUSAL, so no member is written with a number from
    /// 10 to 19.
    /// </summary>
    private static void Write(PBMessage.GMMessageCode value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each member is mapped explicitly, so the number written comes from this table and not
        // directly from the enum's underlying value.
        switch (value) {
            case PBMessage.GMMessageCode.GM_FUNCTIONAL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case PBMessage.GMMessageCode.GM_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case PBMessage.GMMessageCode.GM_JUNXIAN:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case PBMessage.GMMessageCode.GM_GOLD:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case PBMessage.GMMessageCode.GM_COIN:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case PBMessage.GMMessageCode.GM_TILI:
                ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case PBMessage.GMMessageCode.GM_TICKET:
                ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case PBMessage.GMMessageCode.GM_CASH:
                ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case PBMessage.GMMessageCode.GM_STONE:
                ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case PBMessage.GMMessageCode.GM_AROUSAL:
                ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            // Any value outside the ten listed members, such as an arbitrary integer cast to the
            // enum, goes to ThrowEnumException instead of being written.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Maps a wire number back to a member. For example, raw 20 returns GM_AROUSAL, while raw 10
    /// matches no case and goes to the default branch.
    /// </summary>
    private static PBMessage.GMMessageCode Read(PBMessage.GMMessageCode value, ProtoBuf.ProtoReader source) {
        // No field header is read here, so the reader must already be positioned on the value
        // itself.
        int raw = source.ReadInt32();
        switch (raw) {
            case 1:
                return PBMessage.GMMessageCode.GM_FUNCTIONAL;
            case 2:
                return PBMessage.GMMessageCode.GM_LEVEL;
            case 3:
                return PBMessage.GMMessageCode.GM_JUNXIAN;
            case 4:
                return PBMessage.GMMessageCode.GM_GOLD;
            case 5:
                return PBMessage.GMMessageCode.GM_COIN;
            case 6:
                return PBMessage.GMMessageCode.GM_TILI;
            case 7:
                return PBMessage.GMMessageCode.GM_TICKET;
            case 8:
                return PBMessage.GMMessageCode.GM_CASH;
            case 9:
                return PBMessage.GMMessageCode.GM_STONE;
            case 20:
                return PBMessage.GMMessageCode.GM_AROUSAL;
            // Any number not in the table, including 0, is reported through ThrowEnumException
            // with the raw value.
            default:
                source.ThrowEnumException(typeof(PBMessage.GMMessageCode), raw);
                break;
        }
        // Reached only if ThrowEnumException returns without throwing, and then the result is the
        // enum's default value.
        return default(PBMessage.GMMessageCode);
    }

    /// <summary>
    /// Writes ids as an unpacked repeated field, with one field-1 header per element. A null or
    /// empty list writes nothing for field 1, and the list [3, 7] becomes header, 3, header, 7.
    /// </summary>
    private static void Write(PBMessage.Goods_sell_request obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.Goods_sell_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Goods_sell_request), obj.GetType());
        }
        System.Collections.Generic.List<int> ids = obj.ids;
        if (ids != null) {
            System.Collections.Generic.List<int> list = ids;
            foreach (int item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        // Extension data follows the last list element.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 in either repeated encoding, so it accepts the unpacked form written above as
    /// well as a packed list from another sender. Each decoded element is added to the list in ids
    /// in arrival order. When instance.ids already holds a list, later occurrences of field 1 keep
    /// appending to it rather than replacing it.
    /// </summary>
    private static PBMessage.Goods_sell_request Read(PBMessage.Goods_sell_request instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.Goods_sell_request obj = new PBMessage.Goods_sell_request();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    System.Collections.Generic.List<int> ids = instance.ids;
                    if (ids == null) {
                        ids = new System.Collections.Generic.List<int>();
                    }
                    // A wire type other than String means the elements arrive one per field header
                    // (unpacked). String means one length-delimited block holding back-to-back
                    // varints (packed).
                    if (source.WireType != ProtoBuf.WireType.String) {
                        // The current field number is saved so that the loop below keeps consuming
                        // headers only while they repeat it.
                        int num2 = source.FieldNumber;
                        // This is a do-while because the first element's header has already been
                        // read. TryReadFieldHeader then consumes the next header only when it is
                        // the same field again, leaving any other header for the outer loop. For
                        // the sequence 3, 7 and then a field 2, both elements are read here and
                        // field 2 is handled by the next outer pass.
                        do {
                            int item = source.ReadInt32();
                            ids.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                    } else {
                        // StartSubItem enters the length-delimited block. HasSubValue stays true
                        // until the block's declared length is used up, so a block of three
                        // varints adds three elements and an empty block adds none.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            int item2 = source.ReadInt32();
                            ids.Add(item2);
                        }
                        // EndSubItem must get the token from StartSubItem, which returns the
                        // reader to the enclosing message before the next header is read.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    // Returns to the outer loop, which reads the next header, including one that
                    // TryReadFieldHeader declined to consume.
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.Goods_sell_request obj2 = new PBMessage.Goods_sell_request();
                ProtoBuf.ProtoReader.NoteObject(obj2, source);
                instance = obj2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.Goods_sell_request obj3 = new PBMessage.Goods_sell_request();
            ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Writes id and type as fields 1 and 2, both unconditionally, so zero values are still present
    /// in the output.
    /// </summary>
    private static void Write(PBMessage.Guide_Get_Record_request obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.Guide_Get_Record_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guide_Get_Record_request), obj.GetType());
        }
        int id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        int type = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads id from field 1 and type from field 2 in whatever order they arrive. A field that
    /// never appears keeps its existing value.
    /// </summary>
    private static PBMessage.Guide_Get_Record_request Read(PBMessage.Guide_Get_Record_request instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.Guide_Get_Record_request obj = new PBMessage.Guide_Get_Record_request();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int id = source.ReadInt32();
                    instance.id = id;
                    continue;
                }
                case 2: {
                    if (instance == null) {
                        PBMessage.Guide_Get_Record_request obj2 = new PBMessage.Guide_Get_Record_request();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    int type = source.ReadInt32();
                    instance.type = type;
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.Guide_Get_Record_request obj3 = new PBMessage.Guide_Get_Record_request();
                ProtoBuf.ProtoReader.NoteObject(obj3, source);
                instance = obj3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.Guide_Get_Record_request obj4 = new PBMessage.Guide_Get_Record_request();
            ProtoBuf.ProtoReader.NoteObject(obj4, source);
            instance = obj4;
        }
        return instance;
    }

    /// <summary>
    /// Writes role_id as a 64-bit field 1 and job as a 32-bit field 2, both always present.
    /// </summary>
    private static void Write(PBMessage.Guild_Appoint_request obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.Guild_Appoint_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Appoint_request), obj.GetType());
        }
        long role_id = obj.role_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(role_id, dest);
        int job = obj.job;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(job, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above: role_id is read with the 64-bit reader and job with the 32-bit one,
    /// matching the writer's field numbers.
    /// </summary>
    private static PBMessage.Guild_Appoint_request Read(PBMessage.Guild_Appoint_request instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.Guild_Appoint_request obj = new PBMessage.Guild_Appoint_request();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    long role_id = source.ReadInt64();
                    instance.role_id = role_id;
                    continue;
                }
                case 2: {
                    if (instance == null) {
                        PBMessage.Guild_Appoint_request obj2 = new PBMessage.Guild_Appoint_request();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    int job = source.ReadInt32();
                    instance.job = job;
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.Guild_Appoint_request obj3 = new PBMessage.Guild_Appoint_request();
                ProtoBuf.ProtoReader.NoteObject(obj3, source);
                instance = obj3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.Guild_Appoint_request obj4 = new PBMessage.Guild_Appoint_request();
            ProtoBuf.ProtoReader.NoteObject(obj4, source);
            instance = obj4;
        }
        return instance;
    }

    /// <summary>
    /// Applies two rules. id and logo (fields 1 and 3) are always written, and name (field 2) is
    /// written whenever it is non-null. Fields 4 to 8 are written only when they differ from zero,
    /// or from null and empty for other_name. A value whose fields 4 to 8 are all unset encodes
    /// only fields 1 to 3 plus extensions.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.Guild_Battle)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle), obj.GetType());
        }
        long id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(id, dest);
        string name = obj.name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        int logo = obj.logo;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(logo, dest);
        // An other_id of 0 is treated as absent and not written.
        long other_id = obj.other_id;
        if (other_id != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(other_id, dest);
        }
        string other_name = obj.other_name;
        // other_name is the only string here that is also skipped when empty, whereas name is
        // written even as an empty string.
        if (other_name != null && other_name != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(other_name, dest);
        }
        // other_log, type and status follow the same zero-means-omit rule, so a reader cannot
        // distinguish 0 from not sent.
        int other_log = obj.other_log;
        if (other_log != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(other_log, dest);
        }
        int type = obj.type;
        if (type != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        }
        int status = obj.status;
        if (status != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(status, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads all eight fields by number. Fields 4 to 8 that Write omitted as zero do not appear in
    /// the stream. On a new instance they keep the values it was created with, and on a passed-in
    /// instance they keep their old values.
    /// </summary>
    private static PBMessage.Guild_Battle Read(PBMessage.Guild_Battle instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    long id = source.ReadInt64();
                    instance.id = id;
                    continue;
                }
                case 2: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj2 = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // A null string leaves name unchanged. An empty string sent on the wire
                    // replaces it.
                    string name = source.ReadString();
                    if (name != null) {
                        instance.name = name;
                    }
                    continue;
                }
                case 3: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj3 = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    int logo = source.ReadInt32();
                    instance.logo = logo;
                    continue;
                }
                case 4: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj4 = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    long other_id = source.ReadInt64();
                    instance.other_id = other_id;
                    continue;
                }
                case 5: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj5 = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    string other_name = source.ReadString();
                    if (other_name != null) {
                        instance.other_name = other_name;
                    }
                    continue;
                }
                case 6: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj6 = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        instance = obj6;
                    }
                    int other_log = source.ReadInt32();
                    instance.other_log = other_log;
                    continue;
                }
                case 7: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj7 = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        instance = obj7;
                    }
                    int type = source.ReadInt32();
                    instance.type = type;
                    continue;
                }
                case 8: {
                    if (instance == null) {
                        PBMessage.Guild_Battle obj8 = new PBMessage.Guild_Battle();
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                        instance = obj8;
                    }
                    int status = source.ReadInt32();
                    instance.status = status;
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.Guild_Battle obj9 = new PBMessage.Guild_Battle();
                ProtoBuf.ProtoReader.NoteObject(obj9, source);
                instance = obj9;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.Guild_Battle obj10 = new PBMessage.Guild_Battle();
            ProtoBuf.ProtoReader.NoteObject(obj10, source);
            instance = obj10;
        }
        return instance;
    }

    /// <summary>
    /// Writes action as field 1 even when it is 0.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Apply_request obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.Guild_Battle_Apply_request)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Apply_request), obj.GetType());
        }
        int action = obj.action;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(action, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads action from field 1. Any other field number ends up in extension data.
    /// </summary>
    private static PBMessage.Guild_Battle_Apply_request Read(PBMessage.Guild_Battle_Apply_request instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        PBMessage.Guild_Battle_Apply_request obj = new PBMessage.Guild_Battle_Apply_request();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int action = source.ReadInt32();
                    instance.action = action;
                    continue;
                }
            }
            if (instance == null) {
                PBMessage.Guild_Battle_Apply_request obj2 = new PBMessage.Guild_Battle_Apply_request();
                ProtoBuf.ProtoReader.NoteObject(obj2, source);
                instance = obj2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            PBMessage.Guild_Battle_Apply_request obj3 = new PBMessage.Guild_Battle_Apply_request();
            ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Writes all six fields in ascending field order. Every int and long is emitted even when 0,
    /// and only name can be skipped, when it is null. A reader must use the same layout: role_id as
    /// 64-bit field 1, name as string field 2, and lv, battle, job and status as 32-bit fields 3 to
    /// 6.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Army_Info obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(PBMessage.Guild_Battle_Army_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Army_Info), obj.GetType());
        }
        long role_id = obj.role_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(role_id, dest);
        string name = obj.name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        // lv is written as field 3 even when 0, unlike the optional fields in Guild_Battle.
        int lv = obj.lv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(lv, dest);
        int battle = obj.battle;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(battle, dest);
        int job = obj.job;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(job, dest);
        int status = obj.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(status, dest);
        // Extension data is written after status, the last known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}

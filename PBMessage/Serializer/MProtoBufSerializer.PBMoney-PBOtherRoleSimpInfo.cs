sealed public partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(global::PBMessage.PBMoney obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PBMoney type is accepted. A derived instance reaches
        // ThrowUnexpectedSubtype, which throws before any field is written. obj must also be
        // non-null, because GetType on a null reference throws first.
        if (obj.GetType() != typeof(global::PBMessage.PBMoney))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBMoney), obj.GetType());
        // Fields 1 to 6 are written even when zero, so each one costs at least two bytes on the
        // wire. Example: gold = 300 gives the header byte 0x08, which is (1 << 3) | 0 for Variant,
        // followed by the varint bytes 0xAC 0x02. A negative value written through WriteInt32 as
        // Variant is sign-extended and takes ten bytes.
        int num = obj.gold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.dia;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.rongyu;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.xingchen;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num5 = obj.yongzhe;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        int num6 = obj.xueyan;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        int num7 = obj.guild_money;
        // guild_money is the only PBMoney field with a zero check, so a zero value produces no
        // field 7. A reader that never sees field 7 leaves guild_money as the target object
        // already holds it.
        if (num7 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }

        // Writes back, after all known fields, any unknown fields that Read stored through
        // AppendExtensionData. This lets field numbers outside the switch survive a
        // read-then-write round trip. The cast requires PBMoney to implement IExtensible,
        // otherwise it throws InvalidCastException.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes PBMoney fields from source into obj and returns it, creating an instance when obj is
    /// null. Passing an existing obj merges into it: only fields present in the stream overwrite
    /// members, and the rest keep their current values.
    /// </summary>
    private static global::PBMessage.PBMoney Read(global::PBMessage.PBMoney obj, global::ProtoBuf.ProtoReader source)
    {
        int num2;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each iteration consumes exactly one field header together with its payload.
        while ((num2 = source.ReadFieldHeader()) > 0)
        {
            switch (num2)
            {
                default:
                    // Each branch creates obj lazily on the first field it meets, so a non-null
                    // argument is never replaced. A new instance is registered with the reader
                    // through NoteObject right after construction, before any member is set.
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Field numbers without a case are kept as extension data on obj rather than
                    // dropped, which is what lets Write emit them again.
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // If field 1 occurs more than once, each occurrence overwrites gold, so the
                    // last value in the stream wins. The same holds for every scalar case in both
                    // Read methods.
                    obj.gold = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.dia = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.rongyu = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.xingchen = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.yongzhe = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.xueyan = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBMoney();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // Read stores field 7 whenever it is present, including an explicit zero, even
                    // though Write never emits a zero for it.
                    obj.guild_money = source.ReadInt32();
                    break;
            }
        }
        // A message with no fields still yields a new, registered PBMoney, so this method never
        // returns null.
        if (obj == null)
        {
            obj = new global::PBMessage.PBMoney();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a PBOtherRoleSimpInfo to dest in ascending field-number order. Seven scalars
    /// (type, guid, camp, level, pk, attackMode and modelId) are written even when zero. The other
    /// scalars are left out when zero, name when null or empty, action when null, and each of the
    /// four lists when null. Every list element becomes its own occurrence of the list's field
    /// number.
    /// </summary>
    private static void Write(global::PBMessage.PBOtherRoleSimpInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type check as for PBMoney: subclasses throw, and a null obj throws on
        // GetType.
        if (obj.GetType() != typeof(global::PBMessage.PBOtherRoleSimpInfo))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBOtherRoleSimpInfo), obj.GetType());
        int num = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // guid goes through WriteInt64, so it may exceed the int range. As a varint, a guid of 5
        // costs one byte, while any negative guid costs ten.
        long num2 = obj.guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        int num3 = obj.jobId;
        // jobId is left out when zero, so a reader cannot tell an explicit zero from an absent
        // field 3.
        if (num3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }

        string str = obj.name;
        // Field 4 is written only for a name that is neither null nor empty. Its header is (4 <<
        // 3) | 2 = 0x22, followed by the byte length and the UTF-8 bytes of the string.
        if (str != null && str != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // camp is written even when zero, unlike the neighbouring position fields x and y, which
        // are left out at zero.
        int num4 = obj.camp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        // x, y, face_y and move_speed each carry their own zero check. A role at x = 0, y = 12
        // therefore produces only field 7 of that pair.
        int num5 = obj.x;
        if (num5 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6 = obj.y;
        if (num6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        int num7 = obj.face_y;
        if (num7 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        int num8 = obj.move_speed;
        if (num8 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        }
        // level is always written, so field 10 appears in every encoded message.
        int num9 = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        int num10 = obj.vipLevel;
        if (num10 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
        }
        int num11 = obj.currFightValue;
        if (num11 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
        }
        // Each PBBuff goes out as a separate field 14 occurrence with wire type String
        // (length-delimited), header byte (14 << 3) | 2 = 114. A null list and an empty list both
        // emit nothing.
        System.Collections.Generic.List<global::PBMessage.PBBuff> list = obj.buffs;
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                global::PBMessage.PBBuff subObj = list[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so that its length prefix
                // can be filled in. The token from StartSubItem must reach the matching
                // EndSubItem, and the nested Write call is chosen by overload on the element's
                // static type.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, dest);
                Write(subObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // max_hp and curr_hp are separately left out at zero, so a role with curr_hp = 0 sends
        // field 15 but no field 16.
        int num12 = obj.max_hp;
        if (num12 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
        }
        int num13 = obj.curr_hp;
        if (num13 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
        }
        // enmity entries go out as repeated field 17 messages in list order, and Read appends them
        // in the order they arrive.
        System.Collections.Generic.List<global::PBMessage.PBPair64> list2 = obj.enmity;
        if (list2 != null)
        {
            for (int i = 0; i < list2.Count; i++)
            {
                global::PBMessage.PBPair64 subObj = list2[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, dest);
                Write(subObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // birthX and birthY are each left out when zero, the same rule as x and y.
        int num14 = obj.birthX;
        if (num14 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
        }
        int num15 = obj.birthY;
        if (num15 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
        }
        int num16 = obj.possessionEle;
        if (num16 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
        }
        // owerId is a long written through WriteInt64 and is left out only when exactly zero.
        long num17 = obj.owerId;
        if (num17 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(num17, dest);
        }
        // trigger_skills uses the same pattern as buffs, with field 23 and header byte (23 << 3) |
        // 2 = 186, encoded as the varint 0xBA 0x01.
        System.Collections.Generic.List<global::PBMessage.PBPair> list3 = obj.trigger_skills;
        if (list3 != null)
        {
            for (int i = 0; i < list3.Count; i++)
            {
                global::PBMessage.PBPair subObj = list3[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subObj, dest);
                Write(subObj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // pk and attackMode are written even when zero.
        int num18 = obj.pk;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
        int num19 = obj.attackMode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
        int num20 = obj.fashion_pos_1;
        if (num20 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
        }
        int num21 = obj.fashion_pos_2;
        if (num21 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num21, dest);
        }
        // disable_skill is written unpacked, with each int under its own field 28 header. Example:
        // a list [7, 9] produces 0xE0 0x01 0x07 0xE0 0x01 0x09, because (28 << 3) | 0 = 224 needs
        // two varint bytes.
        System.Collections.Generic.List<int> list4 = obj.disable_skill;
        if (list4 != null)
        {
            for (int i = 0; i < list4.Count; i++)
            {
                int num22 = list4[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num22, dest);
            }
        }
        int num23 = obj.rank;
        if (num23 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num23, dest);
        }
        int num24 = obj.hateGroupId;
        if (num24 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num24, dest);
        }
        int num25 = obj.hateScope;
        if (num25 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num25, dest);
        }
        int num26 = obj.rushId;
        if (num26 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num26, dest);
        }
        // modelId is always written, even when zero.
        int num27 = obj.modelId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num27, dest);
        int num28 = obj.fushen_ele_ids;
        if (num28 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num28, dest);
        }
        // action is a single nested message under field 35, emitted only when non-null. It uses
        // its own token variable, separate from the one reused inside the list loops.
        global::PBMessage.PBAI_Action action = obj.action;
        if (action != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(action, dest);
            Write(action, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        int num29 = obj.title_id;
        if (num29 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num29, dest);
        }
        int num30 = obj.ispatrol;
        if (num30 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num30, dest);
        }
        // Field 38's header is the varint of (38 << 3) | 0 = 304, which encodes as the two bytes
        // 0xB0 0x02.
        long num31 = obj.possessionEleOnlyId;
        if (num31 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(num31, dest);
        }

        // Unknown fields kept by Read are appended last, after field 38. This requires
        // PBOtherRoleSimpInfo to implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes PBOtherRoleSimpInfo fields from source into obj and returns it, creating an instance
    /// on the first field when obj is null. Scalar fields overwrite members, name and action are
    /// replaced only by non-null results, and list fields gather their elements into a list per
    /// run. Unknown fields go to extension data.
    /// </summary>
    private static global::PBMessage.PBOtherRoleSimpInfo Read(global::PBMessage.PBOtherRoleSimpInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int num2;
        // Fields may arrive in any order and may repeat. Any field number without its own case
        // falls through to default.
        while ((num2 = source.ReadFieldHeader()) > 0)
        {
            switch (num2)
            {
                default:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Extension data kept here is what Write later appends through
                    // AppendExtensionData.
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.type = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // guid and, further down, owerId and possessionEleOnlyId are read with
                    // ReadInt64 to match the WriteInt64 calls that produced them.
                    obj.guid = source.ReadInt64();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.jobId = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        // A null result from ReadString leaves the existing name in place, and a
                        // non-null result replaces it.
                        string nameValue = source.ReadString();
                        if (nameValue != null)
                            obj.name = nameValue;
                    }
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.camp = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.x = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.y = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.face_y = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.move_speed = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.level = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.vipLevel = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.currFightValue = source.ReadInt32();
                    break;
                case 14:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        // For this repeated message field, the first element's header has already
                        // been read by the switch. After each element, TryReadFieldHeader(field14)
                        // consumes the next header only when it carries the same field number, so
                        // one visit reads a whole consecutive run of entries. A run interrupted by
                        // another field is picked up when this case is entered again.
                        System.Collections.Generic.List<global::PBMessage.PBBuff> subObj14 = obj.buffs;
                        if (subObj14 == null)
                            subObj14 = new System.Collections.Generic.List<global::PBMessage.PBBuff>();
                        // field14 captures the current field number before the nested reads move
                        // the reader forward.
                        int field14 = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the element Read build a fresh PBBuff for every
                            // entry instead of merging entries into one another.
                            global::PBMessage.PBBuff subValue14 = Read((global::PBMessage.PBBuff)null, source);
                            // EndSubItem checks that the nested read stopped exactly at the
                            // length-delimited boundary that StartSubItem opened.
                            global::ProtoBuf.ProtoReader.EndSubItem(token14, source);
                            subObj14.Add(subValue14);
                        } while (source.TryReadFieldHeader(field14));
                    }
                    break;
                case 15:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.max_hp = source.ReadInt32();
                    break;
                case 16:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.curr_hp = source.ReadInt32();
                    break;
                case 17:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        // enmity follows the same run-reading pattern as buffs, with PBPair64
                        // elements under field 17.
                        System.Collections.Generic.List<global::PBMessage.PBPair64> subObj17 = obj.enmity;
                        if (subObj17 == null)
                            subObj17 = new System.Collections.Generic.List<global::PBMessage.PBPair64>();
                        int field17 = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::PBMessage.PBPair64 subValue17 = Read((global::PBMessage.PBPair64)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token17, source);
                            subObj17.Add(subValue17);
                        } while (source.TryReadFieldHeader(field17));
                    }
                    break;
                case 18:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.birthX = source.ReadInt32();
                    break;
                case 19:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.birthY = source.ReadInt32();
                    break;
                case 20:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.possessionEle = source.ReadInt32();
                    break;
                case 22:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.owerId = source.ReadInt64();
                    break;
                case 23:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        // trigger_skills follows the same pattern with PBPair elements under field
                        // 23.
                        System.Collections.Generic.List<global::PBMessage.PBPair> subObj23 = obj.trigger_skills;
                        if (subObj23 == null)
                            subObj23 = new System.Collections.Generic.List<global::PBMessage.PBPair>();
                        int field23 = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token23 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::PBMessage.PBPair subValue23 = Read((global::PBMessage.PBPair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token23, source);
                            subObj23.Add(subValue23);
                        } while (source.TryReadFieldHeader(field23));
                    }
                    break;
                case 24:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.pk = source.ReadInt32();
                    break;
                case 25:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.attackMode = source.ReadInt32();
                    break;
                case 26:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.fashion_pos_1 = source.ReadInt32();
                    break;
                case 27:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.fashion_pos_2 = source.ReadInt32();
                    break;
                case 28:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        System.Collections.Generic.List<int> subObj28 = obj.disable_skill;
                        if (subObj28 == null)
                            subObj28 = new System.Collections.Generic.List<int>();
                        // Both encodings of a repeated int are accepted. In the unpacked form,
                        // written by Write above, each value has its own Variant header. In the
                        // packed form, one length-delimited field 28 holds all values back to
                        // back. Example: packed [7, 9] arrives as 0xE2 0x01 0x02 0x07 0x09, that
                        // is header 226, length 2, then the two varints.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int field28 = source.FieldNumber;
                            do
                            {
                                // Each unpacked value is read, then TryReadFieldHeader continues
                                // only while the next header is field 28 again.
                                subObj28.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(field28));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token28 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block,
                            // so the loop stops at the block's end before EndSubItem closes it.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                subObj28.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token28, source);
                        }
                    }
                    break;
                case 29:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.rank = source.ReadInt32();
                    break;
                case 30:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.hateGroupId = source.ReadInt32();
                    break;
                case 31:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.hateScope = source.ReadInt32();
                    break;
                case 32:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.rushId = source.ReadInt32();
                    break;
                case 33:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.modelId = source.ReadInt32();
                    break;
                case 34:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.fushen_ele_ids = source.ReadInt32();
                    break;
                case 35:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        // Unlike the list cases, the current action is passed to the PBAI_Action
                        // Read as its target rather than null. A non-null result is stored back,
                        // so an existing action is not cleared by this field.
                        global::PBMessage.PBAI_Action currentAction = obj.action;
                        {
                            global::ProtoBuf.SubItemToken token35 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::PBMessage.PBAI_Action readAction = Read(currentAction, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token35, source);
                            if (readAction != null)
                                obj.action = readAction;
                        }
                    }
                    break;
                case 36:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.title_id = source.ReadInt32();
                    break;
                case 37:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.ispatrol = source.ReadInt32();
                    break;
                case 38:
                    if (obj == null)
                    {
                        obj = new global::PBMessage.PBOtherRoleSimpInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    obj.possessionEleOnlyId = source.ReadInt64();
                    break;
            }
        }
        // A message with no fields still produces a new, registered instance, so this method never
        // returns null.
        if (obj == null)
        {
            obj = new global::PBMessage.PBOtherRoleSimpInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}

/*
 * Converts eight message types to and from the protobuf wire format by hand, with one Write and
 * one Read overload per type on a shared TypeModel subclass. Each Write checks the exact runtime
 * type, emits its known fields in ascending field-number order as a header plus a value, and then
 * writes out any stored unknown fields. Each Read loops over field headers until the reader
 * reports the end of the current message, creating the target object when the first field arrives
 * and registering it with the reader. Nested and repeated message fields are wrapped in sub-item
 * tokens and passed to the Write and Read overloads of the element type, chosen by overload
 * resolution on the static type. Absent fields leave the object as it is, so reading into a
 * supplied instance merges into it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612, 3021

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Serializes userId as field 1, then every bag item as a repeated field 2 and every storage
    /// item as a repeated field 3, then extension data. userId is written even when it is zero, so
    /// field 1 is present on the wire every time. Example: userId 5 with one bag item gives 0x08,
    /// the varint 5, then 0x12 followed by the item's length prefix and body.
    /// </summary>
    private static void Write(PBMessage.Reply_QueryUserItems obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type passes; an instance of a subclass goes to ThrowUnexpectedSubtype
        // instead of being written with only the base fields.
        if (((object) obj).GetType() != typeof(PBMessage.Reply_QueryUserItems))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Reply_QueryUserItems), ((object) obj).GetType());
        }
        // The header byte is (field << 3) | wire type, so field 1 as a varint is the single byte
        // 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(obj.userId, dest);
        // A null list writes nothing for field 2, and so does an empty one, so a reader cannot
        // tell the two apart.
        List<PBMessage.UserItemInfo> bagItems = obj.bagItems;
        if (bagItems != null)
        {
            List<PBMessage.UserItemInfo>.Enumerator enumerator;
            // The using block disposes the List enumerator even if writing an item throws;
            // changing the list during the loop makes MoveNext throw.
            using (enumerator = bagItems.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PBMessage.UserItemInfo current = enumerator.Current;
                    // Repeated message fields are not packed: each element gets its own 0x12
                    // header, so three items produce three headers, each followed by its own
                    // length-delimited body.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-delimited frame and EndSubItem closes it by
                    // writing its length, so the two calls must stay paired around the nested
                    // Write.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    // Resolves to the UserItemInfo overload, which writes the item's own fields
                    // inside the frame.
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Same layout as the bag items, but under field 3, whose length-delimited header byte is
        // 0x1A.
        List<PBMessage.UserItemInfo> storageItems = obj.storageItems;
        if (storageItems != null)
        {
            List<PBMessage.UserItemInfo>.Enumerator enumerator;
            using (enumerator = storageItems.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PBMessage.UserItemInfo current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Unknown fields kept from an earlier read are written after the known ones, so fields
        // this code does not know about survive a read followed by a write.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj, or a new instance when obj is null, from the fields of one message and returns
    /// it. The reader must be positioned at the start of the message or inside an open sub-item.
    /// </summary>
    private static PBMessage.Reply_QueryUserItems Read(PBMessage.Reply_QueryUserItems obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Each positive value is a field number, and fields may arrive in any order and more than
        // once.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // An unknown field number is stored as extension data rather than skipped, and
                // this consumes the whole field so the loop can read the next header. This is what
                // lets the Write overload emit it again.
                default:
                    {
                        // The instance is created only when a field arrives and is registered with
                        // NoteObject before it is filled, so the reader's reference tracking can
                        // find it. Every case repeats this check because any field can come first.
                        if (obj == null)
                        {
                            PBMessage.Reply_QueryUserItems obj2 = new PBMessage.Reply_QueryUserItems();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Reply_QueryUserItems obj3 = new PBMessage.Reply_QueryUserItems();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // If field 1 appears twice, the later value overwrites the earlier one.
                        long num2 = source.ReadInt64();
                        obj.userId = num2;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            PBMessage.Reply_QueryUserItems obj4 = new PBMessage.Reply_QueryUserItems();
                            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // New entries are appended to the existing bagItems list, so reading into
                        // a supplied object adds to the items it already holds rather than
                        // replacing them.
                        List<PBMessage.UserItemInfo> list = obj.bagItems;
                        if (list == null)
                        {
                            list = new List<PBMessage.UserItemInfo>();
                        }
                        // The field number is saved so the do-while can consume a run of
                        // consecutive field-2 entries without going back through the switch.
                        // TryReadFieldHeader advances only when the next header has this same
                        // number. Example: headers 2, 2, 3 read two bag items here, then field 3
                        // is handled by the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<PBMessage.UserItemInfo> list2 = list;
                            // Each element is read inside its own sub-item frame, and EndSubItem
                            // returns the reader to the outer message once that element's bytes
                            // are used up.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null gives each entry a fresh UserItemInfo instead of
                            // merging it into a previous element.
                            PBMessage.UserItemInfo obj5 = Read((PBMessage.UserItemInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(obj5);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            PBMessage.Reply_QueryUserItems obj6 = new PBMessage.Reply_QueryUserItems();
                            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // Mirrors the bag case for field 3, appending to the existing storageItems
                        // list.
                        List<PBMessage.UserItemInfo> list = obj.storageItems;
                        if (list == null)
                        {
                            list = new List<PBMessage.UserItemInfo>();
                        }
                        // A run of consecutive field-3 headers is consumed here. If fields 2 and 3
                        // are interleaved, such as 3, 2, 3, the switch is entered once per run.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<PBMessage.UserItemInfo> list3 = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            PBMessage.UserItemInfo obj7 = Read((PBMessage.UserItemInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list3.Add(obj7);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
            }
        }
        // A message with no fields never enters the switch, so the instance is created here and
        // the method never returns null.
        if (obj == null)
        {
            PBMessage.Reply_QueryUserItems obj8 = new PBMessage.Reply_QueryUserItems();
            global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
            obj = obj8;
        }
        return obj;
    }

    /// <summary>
    /// Writes each UserInfo in infos as a repeated field 1, one length-delimited sub-message per
    /// entry, followed by extension data. A null or empty list produces only the extension bytes.
    /// </summary>
    private static void Write(PBMessage.Reply_UserInfoList obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Reply_UserInfoList))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Reply_UserInfoList), ((object) obj).GetType());
        }
        List<PBMessage.UserInfo> infos = obj.infos;
        if (infos != null)
        {
            List<PBMessage.UserInfo>.Enumerator enumerator;
            using (enumerator = infos.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PBMessage.UserInfo current = enumerator.Current;
                    // Field 1 as a length-delimited field is (1 << 3) | 2, the header byte 0x0A,
                    // and it is written once per entry.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    // Resolves to the UserInfo overload, which writes the entry's fields inside
                    // the open frame.
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Uses the same field loop as the other readers, with infos as the only known field; every
    /// other number goes to extension data.
    /// </summary>
    private static PBMessage.Reply_UserInfoList Read(PBMessage.Reply_UserInfoList obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (obj == null)
                        {
                            PBMessage.Reply_UserInfoList obj2 = new PBMessage.Reply_UserInfoList();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Reply_UserInfoList obj3 = new PBMessage.Reply_UserInfoList();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // Entries are appended after any the supplied object already holds in
                        // infos.
                        List<PBMessage.UserInfo> list = obj.infos;
                        if (list == null)
                        {
                            list = new List<PBMessage.UserInfo>();
                        }
                        // Consecutive field-1 headers are consumed in one pass; an unknown field
                        // between them ends the run, and a later field 1 starts a new run.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<PBMessage.UserInfo> list4 = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            PBMessage.UserInfo obj4 = Read((PBMessage.UserInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list4.Add(obj4);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
            }
        }
        // An empty message still yields a new, registered instance instead of null.
        if (obj == null)
        {
            PBMessage.Reply_UserInfoList obj5 = new PBMessage.Reply_UserInfoList();
            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
            obj = obj5;
        }
        return obj;
    }

    /// <summary>
    /// type and times are written unconditionally as varints, so a zero still costs two bytes for
    /// each. EndDate is omitted when null or empty. Example: type 2, times 3 and no EndDate give
    /// 0x08 0x02 0x10 0x03.
    /// </summary>
    private static void Write(PBMessage.Request_AddTimes obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Request_AddTimes))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Request_AddTimes), ((object) obj).GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // A negative int32 is sign-extended and written as a ten-byte varint, so small negative
        // values are costly on the wire.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.times, dest);
        string eEndDate = obj.EndDate;
        // Null and empty both skip field 3, so on read EndDate keeps whatever value the receiving
        // instance already holds.
        if (eEndDate != null && eEndDate != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(eEndDate, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads type, times and EndDate into obj, or into a new instance, and sends any other field
    /// number to extension data.
    /// </summary>
    private static PBMessage.Request_AddTimes Read(PBMessage.Request_AddTimes obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_AddTimes obj2 = new PBMessage.Request_AddTimes();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_AddTimes obj3 = new PBMessage.Request_AddTimes();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // The value is stored as read; no range check is applied to type here.
                        int num2 = source.ReadInt32();
                        obj.type = num2;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_AddTimes obj4 = new PBMessage.Request_AddTimes();
                            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // A repeated field 2 overwrites times, so the last occurrence wins.
                        int num2 = source.ReadInt32();
                        obj.times = num2;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_AddTimes obj5 = new PBMessage.Request_AddTimes();
                            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        // ReadString decodes the length-prefixed bytes as UTF-8, and only a
                        // non-null result replaces EndDate.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.EndDate = text;
                        }
                    }
                    break;
            }
        }
        if (obj == null)
        {
            PBMessage.Request_AddTimes obj6 = new PBMessage.Request_AddTimes();
            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// userId and ban are written every time, while banEndDate (field 3) and description (field 4)
    /// are written only when non-empty. Example: userId 7, ban true and no strings give 0x08 0x07
    /// 0x10 0x01.
    /// </summary>
    private static void Write(PBMessage.Request_ChatBanUser obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Request_ChatBanUser))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Request_ChatBanUser), ((object) obj).GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(obj.userId, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // WriteBoolean emits one varint byte, 1 for true and 0 for false, after the header 0x10.
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.ban, dest);
        string banEndDate = obj.banEndDate;
        // A null or empty banEndDate omits field 3, so on read the field keeps its current value
        // rather than being cleared.
        if (banEndDate != null && banEndDate != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(banEndDate, dest);
        }
        string description = obj.description;
        if (description != null && description != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(description, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads userId, ban, banEndDate and description in any order; an absent field leaves the
    /// matching member as the instance already holds it.
    /// </summary>
    private static PBMessage.Request_ChatBanUser Read(PBMessage.Request_ChatBanUser obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_ChatBanUser obj2 = new PBMessage.Request_ChatBanUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_ChatBanUser obj3 = new PBMessage.Request_ChatBanUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // userId is read as a 64-bit varint, matching the WriteInt64 on the write
                        // side.
                        long num2 = source.ReadInt64();
                        obj.userId = num2;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_ChatBanUser obj4 = new PBMessage.Request_ChatBanUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        bool flag = source.ReadBoolean();
                        obj.ban = flag;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_ChatBanUser obj5 = new PBMessage.Request_ChatBanUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        // A non-null string replaces banEndDate; a later field 3 overwrites an
                        // earlier one.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.banEndDate = text;
                        }
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_ChatBanUser obj6 = new PBMessage.Request_ChatBanUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // description is field 4 in this message; field numbers belong to each
                        // message, and Request_OptionUser numbers the same two strings the other
                        // way round.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.description = text;
                        }
                    }
                    break;
            }
        }
        if (obj == null)
        {
            PBMessage.Request_ChatBanUser obj7 = new PBMessage.Request_ChatBanUser();
            global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
            obj = obj7;
        }
        return obj;
    }

    /// <summary>
    /// Writes targetContainer as field 1, the item being deleted as nested field 2 when present,
    /// and userId as field 3. The enum's wire number comes from the switch below, not from its
    /// numeric value, so the mapping is fixed by this table.
    /// </summary>
    private static void Write(PBMessage.Request_DeleteUserItem obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Request_DeleteUserItem))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Request_DeleteUserItem), ((object) obj).GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Example: Bag1 writes 0x08 0x00 and Bag2 writes 0x08 0x01. The field is always written,
        // even for Bag1, whose wire number is 0.
        switch (obj.targetContainer)
        {
            default:
                // Any value other than Bag1 or Bag2, such as one produced by a cast from an int,
                // reaches ThrowEnumException and stops serialization instead of writing an
                // unmapped number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.targetContainer);
                break;
            case PBMessage.ItemContainerType.Bag1:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case PBMessage.ItemContainerType.Bag2:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
        }
        // A null deletingItem omits field 2 entirely. The nested item is wrapped in a
        // length-delimited frame, header 0x12.
        PBMessage.UserItemInfo deletingItem = obj.deletingItem;
        if (deletingItem != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(deletingItem, dest);
            Write(deletingItem, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // userId follows the nested item because fields are emitted in field-number order, and it
        // is written even when zero.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(obj.userId, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads targetContainer, deletingItem and userId. An enum number outside the mapping stops the
    /// read, and a repeated nested field merges into the item already held.
    /// </summary>
    private static PBMessage.Request_DeleteUserItem Read(PBMessage.Request_DeleteUserItem obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_DeleteUserItem obj2 = new PBMessage.Request_DeleteUserItem();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_DeleteUserItem obj3 = new PBMessage.Request_DeleteUserItem();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // The wire number is mapped back through the same table as Write: 0
                        // becomes Bag1 and 1 becomes Bag2. Any other number, such as 2, goes to
                        // ThrowEnumException, so an unmapped value is never stored.
                        int num2 = source.ReadInt32();
                        switch (num2)
                        {
                            default:
                                source.ThrowEnumException(typeof(PBMessage.ItemContainerType), num2);
                                break;
                            case 0:
                                obj.targetContainer = PBMessage.ItemContainerType.Bag1;
                                break;
                            case 1:
                                obj.targetContainer = PBMessage.ItemContainerType.Bag2;
                                break;
                        }
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_DeleteUserItem obj4 = new PBMessage.Request_DeleteUserItem();
                            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // The current deletingItem is passed in so that a second field 2 merges
                        // into the item read earlier instead of replacing it; on the first
                        // occurrence there is usually nothing to merge into.
                        PBMessage.UserItemInfo deletingItem = obj.deletingItem;
                        var obj5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.UserItemInfo deletingItem2 = Read(deletingItem, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(obj5, source);
                        PBMessage.UserItemInfo userItemInfo = deletingItem2;
                        // The result is stored back because the nested Read may return a different
                        // instance from the one it was given, and a null result leaves the field
                        // unchanged.
                        if (userItemInfo != null)
                        {
                            obj.deletingItem = userItemInfo;
                        }
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_DeleteUserItem obj6 = new PBMessage.Request_DeleteUserItem();
                            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // userId is read as a 64-bit varint; a later field 3 overwrites an earlier
                        // one.
                        long num3 = source.ReadInt64();
                        obj.userId = num3;
                    }
                    break;
            }
        }
        if (obj == null)
        {
            PBMessage.Request_DeleteUserItem obj7 = new PBMessage.Request_DeleteUserItem();
            global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
            obj = obj7;
        }
        return obj;
    }

    /// <summary>
    /// optionType is always written through the enum table, while userId, description and
    /// banEndDate are skipped when they hold zero, null or empty, so a field at that value costs no
    /// bytes.
    /// </summary>
    private static void Write(PBMessage.Request_OptionUser obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Request_OptionUser))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Request_OptionUser), ((object) obj).GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Example: Gag writes 0x08 0x00, and PlayGmAnim writes 0x08 0x02. Any value outside the
        // four listed members goes to ThrowEnumException.
        switch (obj.optionType)
        {
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.optionType);
                break;
            case PBMessage.OptionUserType.Gag:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case PBMessage.OptionUserType.Ban:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case PBMessage.OptionUserType.PlayGmAnim:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case PBMessage.OptionUserType.CleanGmAnim:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
        }
        // A userId of 0 is omitted, and reading an absent field 2 leaves userId untouched, so zero
        // comes back as zero only in an instance whose userId is already zero.
        long userId = obj.userId;
        if (userId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(userId, dest);
        }
        string description = obj.description;
        if (description != null && description != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(description, dest);
        }
        // banEndDate is field 4 here, header 0x22, while description takes field 3 with header
        // 0x1A.
        string banEndDate = obj.banEndDate;
        if (banEndDate != null && banEndDate != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(banEndDate, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads optionType, userId, description and banEndDate in any order, and stores any other
    /// field number as extension data.
    /// </summary>
    private static PBMessage.Request_OptionUser Read(PBMessage.Request_OptionUser obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_OptionUser obj2 = new PBMessage.Request_OptionUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_OptionUser obj3 = new PBMessage.Request_OptionUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // Wire numbers 0 to 3 map back to Gag, Ban, PlayGmAnim and CleanGmAnim in
                        // that order. Any other number, such as 4 or -1, goes to
                        // ThrowEnumException and leaves optionType unchanged.
                        int num3 = source.ReadInt32();
                        switch (num3)
                        {
                            default:
                                source.ThrowEnumException(typeof(PBMessage.OptionUserType), num3);
                                break;
                            case 0:
                                obj.optionType = PBMessage.OptionUserType.Gag;
                                break;
                            case 1:
                                obj.optionType = PBMessage.OptionUserType.Ban;
                                break;
                            case 2:
                                obj.optionType = PBMessage.OptionUserType.PlayGmAnim;
                                break;
                            case 3:
                                obj.optionType = PBMessage.OptionUserType.CleanGmAnim;
                                break;
                        }
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_OptionUser obj4 = new PBMessage.Request_OptionUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // Field 2 is read as a 64-bit varint into userId; Write sends it only when
                        // it is nonzero.
                        long num2 = source.ReadInt64();
                        obj.userId = num2;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_OptionUser obj5 = new PBMessage.Request_OptionUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        // A non-null string replaces description, and a repeated field 3 keeps the
                        // last value.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.description = text;
                        }
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_OptionUser obj6 = new PBMessage.Request_OptionUser();
                            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // Field 4 fills banEndDate. Write omits this field when it is null or
                        // empty.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.banEndDate = text;
                        }
                    }
                    break;
            }
        }
        if (obj == null)
        {
            PBMessage.Request_OptionUser obj7 = new PBMessage.Request_OptionUser();
            global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
            obj = obj7;
        }
        return obj;
    }

    /// <summary>
    /// Each of the four int bounds is written only when nonzero, and nameOrId only when non-empty,
    /// so a request with every field at zero or empty serializes to extension data alone. Example:
    /// minLevel 10 and maxLevel 20 alone give 0x18 0x0A 0x20 0x14.
    /// </summary>
    private static void Write(PBMessage.Request_QueryUseInfos obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Request_QueryUseInfos))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Request_QueryUseInfos), ((object) obj).GetType());
        }
        int minVip = obj.minVip;
        // A zero minVip sends no field 1, so a bound of 0 looks the same on the wire as an unset
        // one.
        if (minVip != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(minVip, dest);
        }
        int maxVip = obj.maxVip;
        if (maxVip != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(maxVip, dest);
        }
        int minLevel = obj.minLevel;
        if (minLevel != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(minLevel, dest);
        }
        int maxLevel = obj.maxLevel;
        if (maxLevel != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(maxLevel, dest);
        }
        string nameOrId = obj.nameOrId;
        // nameOrId is field 5, header (5 << 3) | 2 = 0x2A, followed by its UTF-8 length and bytes.
        if (nameOrId != null && nameOrId != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(nameOrId, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the two vip bounds, the two level bounds and nameOrId in any order. Absent bounds keep
    /// the instance's current values, and no check is made that a minimum is below its maximum.
    /// </summary>
    private static PBMessage.Request_QueryUseInfos Read(PBMessage.Request_QueryUseInfos obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUseInfos obj2 = new PBMessage.Request_QueryUseInfos();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUseInfos obj3 = new PBMessage.Request_QueryUseInfos();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // Values are stored as read, with no range check, so a negative minVip
                        // passes through unchanged.
                        int num2 = source.ReadInt32();
                        obj.minVip = num2;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUseInfos obj4 = new PBMessage.Request_QueryUseInfos();
                            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        int num2 = source.ReadInt32();
                        obj.maxVip = num2;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUseInfos obj5 = new PBMessage.Request_QueryUseInfos();
                            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        int num2 = source.ReadInt32();
                        obj.minLevel = num2;
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUseInfos obj6 = new PBMessage.Request_QueryUseInfos();
                            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        int num2 = source.ReadInt32();
                        obj.maxLevel = num2;
                    }
                    break;
                case 5:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUseInfos obj7 = new PBMessage.Request_QueryUseInfos();
                            global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                            obj = obj7;
                        }
                        // A non-null string replaces nameOrId; fields 1 to 4 are not affected by
                        // its presence.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.nameOrId = text;
                        }
                    }
                    break;
            }
        }
        if (obj == null)
        {
            PBMessage.Request_QueryUseInfos obj8 = new PBMessage.Request_QueryUseInfos();
            global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
            obj = obj8;
        }
        return obj;
    }

    /// <summary>
    /// Writes userId as field 1 even when it is zero, then any extension data. Example: userId 300
    /// gives 0x08 0xAC 0x02.
    /// </summary>
    private static void Write(PBMessage.Request_QueryUserItems obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Request_QueryUserItems))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Request_QueryUserItems), ((object) obj).GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(obj.userId, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 fills userId; every other field number is kept as extension data so it can be
    /// written again.
    /// </summary>
    private static PBMessage.Request_QueryUserItems Read(PBMessage.Request_QueryUserItems obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUserItems obj2 = new PBMessage.Request_QueryUserItems();
                            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            PBMessage.Request_QueryUserItems obj3 = new PBMessage.Request_QueryUserItems();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        long num2 = source.ReadInt64();
                        obj.userId = num2;
                    }
                    break;
            }
        }
        // An empty message still returns a new, registered instance, with userId as the
        // constructor leaves it.
        if (obj == null)
        {
            PBMessage.Request_QueryUserItems obj4 = new PBMessage.Request_QueryUserItems();
            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
            obj = obj4;
        }
        return obj;
    }

    /// <summary>
    /// The message has no known fields, so the only bytes written are those captured as unknown
    /// fields when the instance was read.
    /// </summary>
    private static void Write(PBMessage.Request_ResetFirstCharge obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Request_ResetFirstCharge))
        {
            ThrowUnexpectedSubtype(typeof(PBMessage.Request_ResetFirstCharge), ((object) obj).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// There is no switch: every field, whatever its number, is stored as extension data. The
    /// instance is created on the first field, or after the loop when the message is empty.
    /// </summary>
    private static PBMessage.Request_ResetFirstCharge Read(PBMessage.Request_ResetFirstCharge obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                PBMessage.Request_ResetFirstCharge obj2 = new PBMessage.Request_ResetFirstCharge();
                global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                obj = obj2;
            }
            // AppendExtensionData consumes the whole current field, so the next ReadFieldHeader
            // starts at the following field rather than looping on the same one.
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            PBMessage.Request_ResetFirstCharge obj3 = new PBMessage.Request_ResetFirstCharge();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            obj = obj3;
        }
        return obj;
    }
}
#pragma warning restore 1591, 0612, 3021

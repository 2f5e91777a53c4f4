public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fields are read until ReadFieldHeader returns 0, which marks the end of the message or of
    /// the current sub-item. When the caller passes an obj, its fields are filled in place.
    /// Otherwise an instance is created on the first field seen and registered with NoteObject
    /// before any field is assigned, so the reader's reference tracking knows it from the start.
    /// </summary>
    private static PBMessage.Reborn_Push_Other_response Read(PBMessage.Reborn_Push_Other_response obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_Other_response(), reader);
                    // Field 1 is a varint int64. If field 1 appears twice, the second read
                    // overwrites the first, so the last value on the wire wins.
                    obj.id = reader.ReadInt64();
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_Other_response(), reader);
                    // Field numbers with no case are not dropped. AppendExtensionData keeps their
                    // raw bytes on obj, and a Write of the same type can emit them again through
                    // ProtoWriter.AppendExtensionData.
                    reader.AppendExtensionData(obj);
                    break;
            }
        // An empty payload never enters the loop, so this line creates the instance. Every Read
        // here therefore returns a non-null object, with fields that are absent from the input
        // left at their defaults.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_Other_response(), reader);
        return obj;
    }

    /// <summary>
    /// Fields are emitted in ascending number order. Field 1 is always written, fields 2 to 4 only
    /// when non-zero, and stored extension data comes last.
    /// </summary>
    private static void Write(PBMessage.Reborn_Push_response obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass instance throws through
        // ThrowUnexpectedSubtype, because this writer emits only this type's fields. A null obj
        // fails earlier, with a NullReferenceException from GetType.
        if (((object)obj).GetType() != typeof(PBMessage.Reborn_Push_response)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Reborn_Push_response), ((object)obj).GetType());
        // type is written even when it is 0, so a reader always receives field 1. WriteInt32
        // encodes a negative value as a 10-byte varint, so negative values cost more space than
        // small positive ones.
        int valueToSerialize = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize, writer);
        int valueToSerialize1 = obj.time;
        // Zero counts as the default and is skipped. For example, time = 0 puts no bytes on the
        // wire, and the receiver's Read leaves time at whatever its target already held, which is
        // 0 for a new object.
        if (valueToSerialize1 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize1, writer);
        }
        int valueToSerialize2 = obj.free_times;
        if (valueToSerialize2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize2, writer);
        }
        int valueToSerialize3 = obj.coin_times;
        if (valueToSerialize3 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize3, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Cases 1 to 4 may arrive in any order, and each is read as a varint int32. Because Write
    /// skips zeros in fields 2 to 4, a missing field means 0 only when obj is new; when reading
    /// into an existing obj, that field keeps its old value.
    /// </summary>
    private static PBMessage.Reborn_Push_response Read(PBMessage.Reborn_Push_response obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_response(), reader);
                    obj.type = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_response(), reader);
                    obj.time = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_response(), reader);
                    obj.free_times = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_response(), reader);
                    obj.coin_times = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_response(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reborn_Push_response(), reader);
        return obj;
    }

    private static void Write(PBMessage.Reconnection_request obj, ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type guard as the other writers; a subclass of Reconnection_request is
        // rejected here rather than being written without its extra fields.
        if (((object)obj).GetType() != typeof(PBMessage.Reconnection_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Reconnection_request), ((object)obj).GetType());
        string valueToSerialize = obj.login_accounts;
        // Only null is skipped for login_accounts. An empty string is still sent as header byte
        // 0x0A ((1 << 3) | 2 for wire type String) followed by length 0.
        if (valueToSerialize != default(string))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(valueToSerialize, writer);
        }
        long valueToSerialize1 = obj.id;
        // id is written even when it is 0; the header byte for field 2 as a Variant is 0x10.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(valueToSerialize1, writer);
        string valueToSerialize2 = obj.token;
        // Unlike field 1, token is also skipped when it is empty. After a round trip, an empty
        // token and a null token look the same, because neither puts field 3 on the wire.
        if (valueToSerialize2 != default(string)
        && valueToSerialize2 != string.Empty
        )
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(valueToSerialize2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 and field 3 are strings, and field 2 is an int64. Each string is assigned only when
    /// ReadString returns a non-null value, so a string already held by an existing obj is replaced
    /// only by a value actually read.
    /// </summary>
    private static PBMessage.Reconnection_request Read(PBMessage.Reconnection_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reconnection_request(), reader);
                    // newRefVal is declared in case 1 and reused in case 3 without a new
                    // declaration. This compiles because all sections of a C# switch share one
                    // scope, so renaming or moving this declaration also affects case 3.
                    string newRefVal = reader.ReadString();
                    if (newRefVal != null) obj.login_accounts = newRefVal;
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reconnection_request(), reader);
                    obj.id = reader.ReadInt64();
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reconnection_request(), reader);
                    newRefVal = reader.ReadString();
                    if (newRefVal != null) obj.token = newRefVal;
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reconnection_request(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Reconnection_request(), reader);
        return obj;
    }

    private static void Write(PBMessage.Red_Bag_Info_request obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBMessage.Red_Bag_Info_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Red_Bag_Info_request), ((object)obj).GetType());
        // id is always written, so even id = 0 produces the two bytes 0x08 0x00, followed by any
        // extension data.
        int valueToSerialize = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Only field 1 is known. Every other field number goes to extension data, and an empty input
    /// still yields a new instance with id 0.
    /// </summary>
    private static PBMessage.Red_Bag_Info_request Read(PBMessage.Red_Bag_Info_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_request(), reader);
                    obj.id = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_request(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_request(), reader);
        return obj;
    }

    /// <summary>
    /// Twelve numbered fields are written in ascending order. Most ints are sent even when 0. The
    /// exceptions are send_name (7), skipped only when null; items (8), skipped as a whole when the
    /// list is null; and times (12), skipped when 0.
    /// </summary>
    private static void Write(PBMessage.Red_Bag_Info_response obj, ProtoBuf.ProtoWriter writer)
    {
        // A null obj or a derived type is rejected here before any bytes reach the writer, so no
        // partial message is written.
        if (((object)obj).GetType() != typeof(PBMessage.Red_Bag_Info_response)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Red_Bag_Info_response), ((object)obj).GetType());
        int valueToSerialize = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize, writer);
        int valueToSerialize1 = obj.itemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize1, writer);
        long valueToSerialize2 = obj.send_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(valueToSerialize2, writer);
        int valueToSerialize3 = obj.send_job;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize3, writer);
        int valueToSerialize4 = obj.send_vip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize4, writer);
        int valueToSerialize5 = obj.send_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize5, writer);
        string valueToSerialize6 = obj.send_name;
        if (valueToSerialize6 != default(string))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(valueToSerialize6, writer);
        }
        // Each element becomes its own field-8 entry, repeated rather than packed. A list of 3
        // items writes the field-8 header three times, each followed by one length-prefixed nested
        // message.
        var listValue = obj.items;
        if (listValue != null)
            foreach (PBMessage.PBRedBagItem item in listValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited region, and EndSubItem closes it and
                // supplies its length. The token links the two calls, so every StartSubItem needs
                // its matching EndSubItem after the nested Write, in this order.
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The element's static type selects the PBRedBagItem overload of Write in this
                // partial class.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        int valueToSerialize7 = obj.reset;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize7, writer);
        int valueToSerialize8 = obj.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize8, writer);
        int valueToSerialize9 = obj.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize9, writer);
        int valueToSerialize10 = obj.times;
        // times is the only int in this message that is skipped at 0. So times = 0 sends nothing,
        // while status = 0 still sends field 10.
        if (valueToSerialize10 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize10, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Dispatches on field numbers 1 to 12. The repeated field 8 is collected in its own inner loop
    /// instead of taking one element per pass of the outer loop.
    /// </summary>
    private static PBMessage.Red_Bag_Info_response Read(PBMessage.Red_Bag_Info_response obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.itemId = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.send_id = reader.ReadInt64();
                    break;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.send_job = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.send_vip = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.send_level = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    string newRefVal = reader.ReadString();
                    if (newRefVal != null) obj.send_name = newRefVal;
                    break;
                case 8:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    // When obj.items already holds a list, decoded items are added after its
                    // current entries instead of replacing them.
                    System.Collections.Generic.List<PBMessage.PBRedBagItem> listValue = obj.items ?? new System.Collections.Generic.List<PBMessage.PBRedBagItem>();
                    // diff records the current field number, 8, so TryReadFieldHeader consumes the
                    // next header only if it is field 8 again. For example, headers 8, 8, 9 add
                    // two items, then the inner loop exits and the outer loop handles field 9.
                    int diff = reader.FieldNumber;
                    do
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read from a null start value, so every element gets its
                        // own object and none is merged into another.
                        var item = Read(default(PBMessage.PBRedBagItem), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        listValue.Add(item);
                    }
                    while (reader.TryReadFieldHeader(diff));
                    break;
                case 9:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.reset = reader.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.status = reader.ReadInt32();
                    break;
                case 11:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.num = reader.ReadInt32();
                    break;
                case 12:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    obj.times = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Info_response(), reader);
        return obj;
    }

    /// <summary>
    /// bags is a single nested message, written as length-delimited field 1 only when it is
    /// non-null. times (field 2) is always written, even when 0.
    /// </summary>
    private static void Write(PBMessage.Red_Bag_Push_response obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBMessage.Red_Bag_Push_response)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Red_Bag_Push_response), ((object)obj).GetType());
        var objectValue = obj.bags;
        if (objectValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            var token = ProtoBuf.ProtoWriter.StartSubItem(objectValue, writer);
            Write(objectValue, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int valueToSerialize = obj.times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PBMessage.Red_Bag_Push_response Read(PBMessage.Red_Bag_Push_response obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Push_response(), reader);
                    // The current bags value is passed to the nested reader, unlike the list
                    // readers, which always start from default. A field 1 that repeats, or a read
                    // into an obj that already holds bags, therefore hands that existing object
                    // back to the nested Read.
                    PBMessage.PBRedBag newRefVal2 = obj.bags;
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PBMessage.PBRedBag newRefVal = Read(newRefVal2, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // bags is replaced only when the nested read returns a non-null value.
                    if (newRefVal != null) obj.bags = newRefVal;
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Push_response(), reader);
                    obj.times = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Push_response(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Red_Bag_Push_response(), reader);
        return obj;
    }

    /// <summary>
    /// The only field is repeated Rank_info messages under field 1. A null or empty list writes no
    /// fields, so the output can hold nothing but extension data, or be zero bytes long.
    /// </summary>
    private static void Write(PBMessage.refresh_object4_response obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBMessage.refresh_object4_response)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.refresh_object4_response), ((object)obj).GetType());
        var listValue = obj.object4;
        if (listValue != null)
            foreach (PBMessage.Rank_info item in listValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same collection pattern as items in Red_Bag_Info_response. Consecutive field-1 entries are
    /// consumed by the inner do-while, each read as a new Rank_info sub-message. They are added to
    /// an existing object4 list when one is present.
    /// </summary>
    private static PBMessage.refresh_object4_response Read(PBMessage.refresh_object4_response obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.refresh_object4_response(), reader);
                    System.Collections.Generic.List<PBMessage.Rank_info> listValue = obj.object4 ?? new System.Collections.Generic.List<PBMessage.Rank_info>();
                    // diff is 1 here. The inner loop keeps reading only while the next header is
                    // also field 1, and it leaves any other header for the outer ReadFieldHeader.
                    int diff = reader.FieldNumber;
                    do
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = Read(default(PBMessage.Rank_info), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        listValue.Add(item);
                    }
                    while (reader.TryReadFieldHeader(diff));
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.refresh_object4_response(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.refresh_object4_response(), reader);
        return obj;
    }

    private static void Write(PBMessage.Refuse_addTemp_friend_request obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBMessage.Refuse_addTemp_friend_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Refuse_addTemp_friend_request), ((object)obj).GetType());
        // id is always written as a field-1 int64 varint. For example, id = 300 becomes 0x08 0xAC
        // 0x02.
        long valueToSerialize = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(valueToSerialize, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// id is read as int64, matching the long written by Write, so values above the int32 range
    /// survive a round trip. Extra fields go to extension data.
    /// </summary>
    private static PBMessage.Refuse_addTemp_friend_request Read(PBMessage.Refuse_addTemp_friend_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Refuse_addTemp_friend_request(), reader);
                    obj.id = reader.ReadInt64();
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Refuse_addTemp_friend_request(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Refuse_addTemp_friend_request(), reader);
        return obj;
    }

    private static void Write(PBMessage.Remove_Buff_response obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBMessage.Remove_Buff_response)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Remove_Buff_response), ((object)obj).GetType());
        // id is written even when it is 0, ahead of the buff list.
        long valueToSerialize = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(valueToSerialize, writer);
        // remBuffs is written unpacked, so each int gets its own field-2 header. For example, [3,
        // 7] becomes 0x10 0x03 0x10 0x07 after the id field; a null or empty list adds nothing.
        var listValue = obj.remBuffs;
        if (listValue != null)
            foreach (int item in listValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static PBMessage.Remove_Buff_response Read(PBMessage.Remove_Buff_response obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Buff_response(), reader);
                    obj.id = reader.ReadInt64();
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Buff_response(), reader);
                    // When remBuffs already holds a list, values are added to it, so runs of field
                    // 2 accumulate instead of replacing each other.
                    System.Collections.Generic.List<int> listValue = obj.remBuffs ?? new System.Collections.Generic.List<int>();
                    // Both encodings of repeated field 2 are accepted. Wire type Variant is the
                    // unpacked form this class's Write produces. Wire type String is a packed
                    // block: header 0x12, then a byte length, then back-to-back varints.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        // Unpacked path: reading continues while the next header is field 2 again,
                        // so 0x10 0x03 0x10 0x07 adds 3 and then 7 in one pass.
                        int diff = reader.FieldNumber;
                        do listValue.Add(reader.ReadInt32());
                        while (reader.TryReadFieldHeader(diff));
                    }
                    else
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Packed path: HasSubValue reports whether Variant values remain inside
                        // the length-delimited block. For example, 0x12 0x02 0x03 0x07 yields 3
                        // and 7 and stops at the end of the block, while an empty block adds
                        // nothing.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            listValue.Add(reader.ReadInt32());
                        // EndSubItem must run after the last packed value, so that the reader's
                        // position and limit return to the enclosing message before the next
                        // ReadFieldHeader.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Buff_response(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Buff_response(), reader);
        return obj;
    }

    /// <summary>
    /// Both fields are always written: id as an int64 in field 1 and remSkill as an int32 in field
    /// 2. The smallest output is therefore the four bytes 0x08 0x00 0x10 0x00, plus any extension
    /// data.
    /// </summary>
    private static void Write(PBMessage.Remove_Skills_response obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBMessage.Remove_Skills_response)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Remove_Skills_response), ((object)obj).GetType());
        long valueToSerialize = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(valueToSerialize, writer);
        int valueToSerialize1 = obj.remSkill;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(valueToSerialize1, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// remSkill is a single int, unlike the list in remBuffs. If field 2 repeats, only the last
    /// value read is kept.
    /// </summary>
    private static PBMessage.Remove_Skills_response Read(PBMessage.Remove_Skills_response obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Skills_response(), reader);
                    obj.id = reader.ReadInt64();
                    break;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Skills_response(), reader);
                    obj.remSkill = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Skills_response(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        // As in the other readers, an empty input still produces a new instance with id and
        // remSkill at 0, so the caller never receives null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Remove_Skills_response(), reader);
        return obj;
    }
}

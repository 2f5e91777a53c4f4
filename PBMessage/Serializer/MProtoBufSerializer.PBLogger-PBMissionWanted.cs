/*
 * Converts a set of message objects to and from the protobuf wire format. Each Write overload
 * rejects derived types and emits fields in ascending field-number order. Nested messages are
 * handed to the matching overload inside a length-prefixed sub-item, and any unknown fields kept
 * from earlier reads are appended last. Each Read overload loops over field headers until the
 * current message or sub-item ends. It creates its object lazily and registers it with the reader,
 * dispatches on field number, and stores unrecognised fields instead of dropping them. All
 * overloads share the position state of the writer or reader, so every StartSubItem call must be
 * closed by EndSubItem with its own token before any sibling field is handled.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Writes type unconditionally as field 1, then each content entry as its own field-2 varint,
    /// then any retained unknown fields. For type 5 and content [3, 300] the bytes are 08 05 10 03
    /// 10 AC 02, because 300 needs two varint bytes, AC 02.
    /// </summary>
    private static void Write(PBMessage.PBLogger obj, ProtoWriter writer)
    {
        PBMessage.PBLogger instance = obj;
        // Only the exact type is accepted. A derived object's extra members would be silently
        // lost, so ThrowUnexpectedSubtype raises an exception instead of writing a partial
        // message.
        if(obj.GetType() != typeof(PBMessage.PBLogger))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBLogger), obj.GetType());
        int num1 = instance.type;
        // Field 1 is emitted even when the value is zero, so a reader always receives it; several
        // fields in other types below are skipped at zero instead.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        List<long> longList = instance.content;
        // A null list writes nothing, and an empty list also writes nothing because the loop body
        // never runs, so the two cases look the same on the wire.
        if(longList != null)
        {
            foreach (long item in longList)
            {
                // Elements are written unpacked, with one header per element rather than a single
                // length-prefixed block.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(item, writer);
            }
        }
        // Unknown fields captured by an earlier Read are re-emitted after the known ones, so data
        // this code does not understand survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub-item.
    /// A non-null instance passed in is filled in place, so incoming values merge with existing
    /// ones, and a scalar field seen twice keeps the last value read.
    /// </summary>
    private static PBMessage.PBLogger Read(PBMessage.PBLogger instance, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch(fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader immediately so the reader knows about it before
                    // its fields are decoded.
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBLogger(), reader);

                    num = reader.ReadInt32();
                    instance.type = num;
                    continue;
                case 2:
                    if(instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBLogger(), reader);

                    // When the instance already holds a list, decoded values are appended after
                    // its existing entries rather than replacing them.
                    List<long> content = instance.content;
                    if(content == null)
                        content = new List<long>();
                    // Field 2 accepts both encodings. A varint wire type means unpacked elements,
                    // while the String wire type means a packed, length-delimited run of varints.
                    // The Write method above only ever produces the unpacked form.
                    if(reader.WireType != WireType.String)
                    {
                        num = reader.FieldNumber;
                        // After the first element, TryReadFieldHeader consumes the next header
                        // only if it repeats this field number. A run of consecutive elements is
                        // therefore read in one pass, and any other header is left for the outer
                        // loop.
                        do
                        {
                            content.Add(reader.ReadInt64());
                        }
                        while(reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // StartSubItem limits the reader to the packed length, and HasSubValue returns
                    // false at that boundary. For example, 12 03 03 AC 02 yields the values 3 and
                    // 300.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader)){
                        content.Add(reader.ReadInt64());
                    }
                    // EndSubItem must receive the token from the matching StartSubItem; it
                    // restores the outer limit before the next header is read.
                    ProtoReader.EndSubItem(subItemToken, reader);
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBLogger(), reader);

                    // Unrecognised fields are stored on the instance, which is what
                    // AppendExtensionData in the Write method replays later.
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message has no fields, so the instance is created here instead; this Read
        // therefore never returns null.
        if(instance == null)
            ProtoReader.NoteObject(instance = new PBMessage.PBLogger(), reader);
        return instance;
    }

    /// <summary>
    /// Writes mail fields in ascending number order. model_id, time and type are always written. id
    /// is skipped only when null, while title and congtent are skipped when null or empty. Items
    /// and wildcard are repeated fields, each entry carrying its own header.
    /// </summary>
    private static void Write(PBMessage.PBMail obj, ProtoWriter writer)
    {
        PBMessage.PBMail instance = obj;
        if(obj.GetType() != typeof(PBMessage.PBMail))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBMail), obj.GetType());
        string s1 = instance.id;
        // Only null is skipped here, so an empty id is still written as a zero-length string, the
        // bytes 0A 00.
        if(s1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(s1, writer);
        }
        int num1 = instance.model_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string s2 = instance.title;
        // Unlike id, an empty title is omitted entirely, so it cannot be told apart from an absent
        // one.
        if(s2 != null && s2 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(s2, writer);
        }
        string s3 = instance.congtent;
        if(s3 != null && s3 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(s3, writer);
        }
        List<PBMessage.PBPair> items_1 = instance.items;
        if(items_1 != null)
        {
            foreach (PBMessage.PBPair pbPair in items_1)
            {
                // Each pair is a nested message. The header uses the length-delimited wire type,
                // StartSubItem opens a length-prefixed block, and the PBPair overload writes the
                // body. EndSubItem then closes the block using the token from its start, so these
                // calls must nest strictly.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pbPair, writer);
                MProtoBufSerializer.Write(pbPair, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        int num2 = instance.time;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = instance.type;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        List<string> items_2 = instance.wildcard;
        if(items_2 != null)
        {
            // Each string gets its own field-8 header, and list order is kept on the wire and
            // restored by the reader.
            foreach (string s4 in items_2)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(s4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Uses the same header loop as the other Read methods. The single string fields are assigned
    /// only when ReadString returns non-null, so an existing value is never overwritten with null.
    /// </summary>
    private static PBMessage.PBMail Read(PBMessage.PBMail instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            string s;
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);
                    s = reader.ReadString();
                    if(s != null)
                    {
                        instance.id = s;
                        continue;
                    }
                    continue;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);

                    int num1 = reader.ReadInt32();
                    instance.model_id = num1;
                    continue;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);
                    s = reader.ReadString();
                    if(s != null)
                    {
                        instance.title = s;
                        continue;
                    }
                    continue;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);
                    s = reader.ReadString();
                    if(s != null)
                    {
                        instance.congtent = s;
                        continue;
                    }
                    continue;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);

                    List<PBMessage.PBPair> pbPairList = instance.items;
                    if(pbPairList == null)
                        pbPairList = new List<PBMessage.PBPair>();
                    // The field number is captured so that the do/while keeps reading pairs for as
                    // long as the following headers repeat field 5.
                    int num3 = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> list = pbPairList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // Passing null makes the PBPair reader create a fresh object for every
                        // element instead of filling an existing one.
                        PBMessage.PBPair pbPair = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(pbPair);
                    }
                    while (reader.TryReadFieldHeader(num3));
                    continue;
                case 6:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);
                    int num4 = reader.ReadInt32();
                    instance.time = num4;
                    continue;
                case 7:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);
                    int num5 = reader.ReadInt32();
                    instance.type = num5;
                    continue;
                case 8:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);

                    List<string> stringList = instance.wildcard;
                    if(stringList == null)
                        stringList = new List<string>();
                    // Strings in field 8 are added exactly as read, with no null check, unlike the
                    // single string fields above.
                    int num2 = reader.FieldNumber;
                    do
                    {
                        stringList.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(num2));
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);

                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new PBMessage.PBMail(), reader);

        return instance;
    }

    /// <summary>
    /// Writes two repeated nested lists: equips under field 1 and items under field 2, each element
    /// as its own length-delimited sub-message. With no scalar fields, an object whose lists are
    /// both null or empty writes only its extension data.
    /// </summary>
    private static void Write(PBMessage.PBMailItemSave obj, ProtoWriter writer)
    {
        PBMessage.PBMailItemSave instance = obj;
        if(obj.GetType() != typeof(PBMessage.PBMailItemSave))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBMailItemSave), obj.GetType());
        List<PBMessage.PBEquip> equip = instance.equip;
        if(equip != null)
        {
            foreach (PBMessage.PBEquip pbEquip in equip)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pbEquip, writer);
                MProtoBufSerializer.Write(pbEquip, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        List<PBMessage.PBItem> item = instance.item;
        if(item != null)
        {
            // All equip entries are written before any item entry, so a reader sees two separate
            // runs of consecutive headers.
            foreach (PBMessage.PBItem pbItem in item)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pbItem, writer);
                MProtoBufSerializer.Write(pbItem, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Each run of consecutive field-1 or field-2 headers is read in one do/while. If the two
    /// fields are interleaved on the wire, the outer switch simply re-enters the case for each new
    /// run.
    /// </summary>
    private static PBMessage.PBMailItemSave Read(PBMessage.PBMailItemSave instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMailItemSave(), reader);

                    List<PBMessage.PBEquip> pbEquipList = instance.equip;
                    if(pbEquipList == null)
                        pbEquipList = new List<PBMessage.PBEquip>();
                    int num1 = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBEquip> list = pbEquipList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // The PBEquip overload reads only within the bounds set by StartSubItem,
                        // so it stops at the end of this one element.
                        PBMessage.PBEquip pbEquip = MProtoBufSerializer.Read((PBMessage.PBEquip)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(pbEquip);
                    }
                    while (reader.TryReadFieldHeader(num1));
                    continue;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMailItemSave(), reader);

                    List<PBMessage.PBItem> pbItemList = instance.item;
                    if(pbItemList == null)
                        pbItemList = new List<PBMessage.PBItem>();
                    int num2 = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBItem> list = pbItemList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        PBMessage.PBItem pbItem = MProtoBufSerializer.Read((PBMessage.PBItem)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(pbItem);
                    }
                    while (reader.TryReadFieldHeader(num2));
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMailItemSave(), reader);

                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new PBMessage.PBMailItemSave(), reader);

        return instance;
    }

    /// <summary>
    /// Fields 1 to 7 are always written, even at zero. Fields 8 to 10 (is_player, status,
    /// is_follow) are written only when non-zero, so a reader that never sees them leaves those
    /// members unchanged.
    /// </summary>
    private static void Write(PBMessage.PBMember obj, ProtoWriter writer)
    {
        PBMessage.PBMember instance = obj;
        if(obj.GetType() != typeof(PBMessage.PBMember))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBMember), obj.GetType());
        // id is a 64-bit value written with WriteInt64; for example, 300 becomes 08 AC 02.
        long num1 = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num1, writer);
        string s = instance.name;
        if(s != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(s, writer);
        }
        // A negative int32 such as a level of -1 is sign-extended, so it takes ten bytes as a
        // varint.
        int num2 = instance.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = instance.fight;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        int num4 = instance.job;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num4, writer);
        int num5 = instance.equip;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num5, writer);
        int num6 = instance.cloth;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num6, writer);
        int num7 = instance.is_player;
        // Zero is the omitted value here. Writing 0 and leaving the field out decode the same way
        // only when the target instance already holds zero.
        if(num7 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num7, writer);
        }
        int num8 = instance.status;
        if(num8 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num8, writer);
        }
        int num9 = instance.is_follow;
        if(num9 != 0)
        {
            // Field 10 still fits a one-byte header, 0x50, because field numbers up to 15 share a
            // single byte with the wire type.
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num9, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Each case assigns one member, so fields are accepted in any order. Fields missing from the
    /// stream leave their members as they were before the call.
    /// </summary>
    private static PBMessage.PBMember Read(PBMessage.PBMember instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            long num1;
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    num1 = reader.ReadInt64();
                    instance.id = num1;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);
                    string s = reader.ReadString();
                    if(s != null)
                    {
                        instance.name = s;
                        continue;
                    }
                    continue;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num2 = reader.ReadInt32();
                    instance.level = num2;
                    continue;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num3 = reader.ReadInt32();
                    instance.fight = num3;
                    continue;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num4 = reader.ReadInt32();
                    instance.job = num4;
                    continue;
                case 6:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num5 = reader.ReadInt32();
                    instance.equip = num5;
                    continue;
                case 7:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num6 = reader.ReadInt32();
                    instance.cloth = num6;
                    continue;
                case 8:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num7 = reader.ReadInt32();
                    instance.is_player = num7;
                    continue;
                case 9:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num8 = reader.ReadInt32();
                    instance.status = num8;
                    continue;
                case 10:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    int num9 = reader.ReadInt32();
                    instance.is_follow = num9;
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);

                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new PBMessage.PBMember(), reader);
        return instance;
    }

    /// <summary>
    /// Writes an envelope: code always, the content bytes when non-null, and result only when
    /// non-zero. Each resultParams string then follows as its own field-4 entry.
    /// </summary>
    private static void Write(PBMessage.PBMessage obj, ProtoWriter writer)
    {
        PBMessage.PBMessage instance = obj;
        if(obj.GetType() != typeof(PBMessage.PBMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBMessage), obj.GetType());
        int num1 = instance.code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        byte[] numArray = instance.content;
        // An empty but non-null array is still written, as the zero-length field 12 00, while a
        // null array writes nothing.
        if(numArray != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(numArray, writer);
        }
        int num2 = instance.result;
        if(num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        List<string> items = instance.resultParams;
        if(items != null)
        {
            foreach (string s in items)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(s, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static PBMessage.PBMessage Read(PBMessage.PBMessage instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMessage(), reader);

                    int num3 = reader.ReadInt32();
                    instance.code = num3;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMessage(), reader);

                    // AppendBytes concatenates onto any bytes already in content. Two field-2
                    // entries, or reading into an instance that already has content, therefore
                    // produce one combined array rather than keeping only the last value.
                    byte[] numArray = ProtoReader.AppendBytes(instance.content, reader);
                    if(numArray != null)
                    {
                        instance.content = numArray;
                        continue;
                    }
                    continue;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMessage(), reader);

                    int num2 = reader.ReadInt32();
                    instance.result = num2;
                    continue;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMessage(), reader);

                    // As with the other repeated strings, elements are appended in wire order to a
                    // list already held by the instance.
                    List<string> stringList = instance.resultParams;
                    if(stringList == null)
                        stringList = new List<string>();
                    int num4 = reader.FieldNumber;
                    do
                    {
                        stringList.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(num4));
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMessage(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new PBMessage.PBMessage(), reader);
        return instance;
    }

    /// <summary>
    /// mission_id and status are always written, detail pairs follow as nested field-3 messages,
    /// and des and wanted_id are written only when non-zero. For example, mission_id 7, status 1,
    /// no detail, des 0 and wanted_id 2 give 08 07 10 01 28 02.
    /// </summary>
    private static void Write(PBMessage.PBMission obj, ProtoWriter writer)
    {
        PBMessage.PBMission instance = obj;
        if(obj.GetType() != typeof(PBMessage.PBMission))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBMission), obj.GetType());
        int num1 = instance.mission_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = instance.status;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        List<PBMessage.PBPair> detail = instance.detail;
        if(detail != null)
        {
            foreach (PBMessage.PBPair pbPair in detail)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(pbPair, writer);
                MProtoBufSerializer.Write(pbPair, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        int num3 = instance.des;
        if(num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = instance.wanted_id;
        if(num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Fields 4 and 5 may be absent from the stream. In that case des and wanted_id keep whatever
    /// values the instance already held.
    /// </summary>
    private static PBMessage.PBMission Read(PBMessage.PBMission instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMission(), reader);
                    int num3 = reader.ReadInt32();
                    instance.mission_id = num3;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMission(), reader);
                    int num4 = reader.ReadInt32();
                    instance.status = num4;
                    continue;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMission(), reader);

                    List<PBMessage.PBPair> pbPairList = instance.detail;
                    if(pbPairList == null)
                        pbPairList = new List<PBMessage.PBPair>();
                    int num2 = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> list = pbPairList;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        PBMessage.PBPair pbPair = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                        // EndSubItem restores the outer message's limit, so reading resumes at the
                        // next detail header or at the following field.
                        ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(pbPair);
                    }
                    while (reader.TryReadFieldHeader(num2));
                    continue;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMission(), reader);
                    int num5 = reader.ReadInt32();
                    instance.des = num5;
                    continue;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMission(), reader);
                    int num6 = reader.ReadInt32();
                    instance.wanted_id = num6;
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMission(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new PBMessage.PBMission(), reader);
        return instance;
    }

    /// <summary>
    /// All four fields are int32 varints and all are written every time, even at zero. The smallest
    /// encoding, with no extension data, is therefore eight bytes: 08 00 10 00 18 00 20 00.
    /// </summary>
    private static void Write(PBMessage.PBMissionWanted obj, ProtoWriter writer)
    {
        PBMessage.PBMissionWanted instance = obj;
        if(obj.GetType() != typeof(PBMessage.PBMissionWanted))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBMissionWanted), obj.GetType());
        int num1 = instance.loc;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = instance.mission_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = instance.status;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        int num4 = instance.quality;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num4, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads the four fields in whatever order they arrive. A repeated header for the same field
    /// overwrites the earlier value, as with the scalar fields of the other types.
    /// </summary>
    private static PBMessage.PBMissionWanted Read(PBMessage.PBMissionWanted instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMissionWanted(), reader);
                    int num3 = reader.ReadInt32();
                    instance.loc = num3;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMissionWanted(), reader);
                    int num4 = reader.ReadInt32();
                    instance.mission_id = num4;
                    continue;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMissionWanted(), reader);
                    int num5 = reader.ReadInt32();
                    instance.status = num5;
                    continue;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMissionWanted(), reader);
                    int num6 = reader.ReadInt32();
                    instance.quality = num6;
                    continue;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PBMessage.PBMissionWanted(), reader);
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // As in each Read here, an empty sub-message still yields a registered instance rather
        // than null.
        if (instance == null)
            ProtoReader.NoteObject(instance = new PBMessage.PBMissionWanted(), reader);
        return instance;
    }
}

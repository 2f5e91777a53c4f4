/*
 * Converts several message types to and from the protocol buffers wire format with protobuf-net's
 * ProtoReader and ProtoWriter, using one static Write and one static Read overload per type;
 * PBAddTimes appears here only as a Read and PBDiscount only as a Write. Each Write checks that
 * the object is exactly the declared type, emits scalar fields in field-number order, writes one
 * tagged entry per list element and each nested message as a length-prefixed sub-item, and then
 * re-emits any stored unknown fields. Each Read loops over field headers until the reader reports
 * none. It creates the target object lazily on the first field, registers it with NoteObject, and
 * falls back to a fresh instance if no field arrives. Nested messages are handled by calling the
 * matching Read or Write overload between StartSubItem and EndSubItem, so these methods rely on
 * the overloads for PBPair, Chat_Send_response, PBEquip and PBItem.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;
using System;
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Reads a PBAddTimes from the current reader position, merging into obj when one is passed and
    /// creating one otherwise. Fields 1 and 2 are nested PBPair messages and field 3 is a repeated
    /// PBPair list. The result is never null, because an empty message still yields a new instance.
    /// </summary>
    private static PBAddTimes Read(PBAddTimes obj, ProtoReader reader)
    {
        int headerType;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the current
        // message or sub-item, which ends the loop; fields may arrive in any order and may repeat.
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    // The object is created only once a field is actually seen, so a
                    // caller-supplied obj is merged into rather than replaced; NoteObject
                    // registers the new instance with the reader before any nested reads run.
                    if (obj == null)
                    {
                        obj = new PBAddTimes();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    // The existing pair is handed to the nested Read, so a second occurrence of
                    // field 1 merges into it instead of starting over, which is protobuf's merge
                    // rule for singular message fields.
                    PBPair goldPair = obj.addTimesGold;
                    // StartSubItem reads the length prefix and limits the nested Read to those
                    // bytes; EndSubItem must then be called with the same token to check that the
                    // nested message ended exactly at that limit and to restore the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBPair readGold = Read(goldPair, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The field is overwritten only when the nested Read hands back an object.
                    if (readGold != null)
                    {
                        obj.addTimesGold = readGold;
                    }

                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBAddTimes();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    PBPair expPair = obj.addTimesExp;
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    PBPair readExp = Read(expPair, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    if (readExp != null)
                    {
                        obj.addTimesExp = readExp;
                    }

                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PBAddTimes();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    // When obj already holds a list, new entries are appended after the existing
                    // ones rather than replacing them.
                    List<PBPair> todayNum;
                    if ((todayNum = obj.addTimesTodayNum) == null)
                    {
                        todayNum = new List<PBPair>();
                    }

                    // Consecutive entries of a repeated field share one field number, and
                    // TryReadFieldHeader consumes the next header only when it matches. For
                    // example, two PBPair entries tagged 3 followed by a field 1 are both read
                    // here, and field 1 is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        // Passing null makes each entry a fresh PBPair, so list entries are never
                        // merged with one another.
                        PBPair item = Read((PBPair)null, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        todayNum.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                // Unknown field numbers are not dropped: AppendExtensionData copies the raw field
                // into obj's extension storage so that a later Write can emit it again.
                default:
                    if (obj == null)
                    {
                        obj = new PBAddTimes();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // Reached when the message had no fields at all, as with a zero-length sub-item; a new
        // instance is still returned so callers never receive null.
        if (obj == null)
        {
            obj = new PBAddTimes();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBAI_Action: itemId as int64 field 1, actionType as int32 field 2, each param1
    /// value as its own int64 field 3, and then any retained unknown fields. obj must be non-null,
    /// since GetType is called on it.
    /// </summary>
    private static void Write(PBAI_Action obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; an instance of a subclass makes ThrowUnexpectedSubtype
        // throw, because only the fields listed here would be written.
        if (((object)obj).GetType() != typeof(PBAI_Action))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBAI_Action), ((object)obj).GetType());
        }

        long value;
        // Scalars are written unconditionally, so a zero itemId still costs a key and a value; the
        // key for field 1 as a varint is (1 << 3) | 0 = 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.itemId;
        ProtoWriter.WriteInt64(value, writer);
        int value2;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        value2 = obj.actionType;
        ProtoWriter.WriteInt32(value2, writer);
        List<long> value3;
        // A null list writes nothing, and so does an empty list, so the two cannot be told apart
        // after a round trip.
        if ((value3 = obj.param1) != null)
        {
            IEnumerator<long> enumerator = value3.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    long current = enumerator.Current;
                    // Each element gets its own header, which is the unpacked layout: for [5, 300]
                    // the bytes are 18 05 18 AC 02, with 300 taking two varint bytes.
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    long value4 = current;
                    ProtoWriter.WriteInt64(value4, writer);
                }
            }
            finally
            {
                // Disposes the enumerator even if a write throws partway through the list.
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        // Extension data is written after the known fields, so unknown fields kept by an earlier
        // Read come back out after the last field 3 entry.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBAI_Action, merging into obj when one is passed. Fields 1 and 2 overwrite the
    /// scalars, so when they repeat the last value wins, and field 3 fills param1 from either
    /// packed or unpacked encoding.
    /// </summary>
    private static PBAI_Action Read(PBAI_Action obj, ProtoReader reader)
    {
        int headerType;
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PBAI_Action();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    long itemId;
                    itemId = reader.ReadInt64();
                    obj.itemId = itemId;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBAI_Action();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int actionType;
                    actionType = reader.ReadInt32();
                    obj.actionType = actionType;
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PBAI_Action();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    // When obj already holds a param1 list, values are appended to it after the
                    // existing ones.
                    List<long> param1;
                    if ((param1 = obj.param1) == null)
                    {
                        param1 = new List<long>();
                    }

                    int fieldNumber;
                    // A wire type other than length-delimited means the unpacked form: one varint
                    // per header, read until the next header carries a different number.
                    if (reader.WireType != WireType.String)
                    {
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            param1.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // This is the packed form, where field 3 arrives as one length-delimited
                        // block, such as 1A 03 05 AC 02 for [5, 300]. HasSubValue keeps reading
                        // varints until the block's bytes are used up, and EndSubItem then closes
                        // the block.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            param1.Add(reader.ReadInt64());
                        }

                        ProtoReader.EndSubItem(token, reader);
                    }

                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PBAI_Action();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // The same empty-message fallback as the other Reads, so zero fields still produce an
        // instance.
        if (obj == null)
        {
            obj = new PBAI_Action();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBArenaResult: the three int32 ranks as fields 1 to 3, target_name as field 4 only
    /// when it is not null, job as field 5, and then retained unknown fields.
    /// </summary>
    private static void Write(PBArenaResult obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBArenaResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBArenaResult), ((object)obj).GetType());
        }

        // The one local is reused for every int32 field. A negative rank or job written as a
        // varint takes ten bytes, because the value is sign-extended to 64 bits.
        int value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.target_rank;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        value = obj.my_rank;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        value = obj.top_rank;
        ProtoWriter.WriteInt32(value, writer);
        string value2;
        // A null name writes nothing, while an empty string still writes key 0x22, which is (4 <<
        // 3) | 2, followed by a zero length.
        if ((value2 = obj.target_name) != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value2, writer);
        }

        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        value = obj.job;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBArenaResult, merging into obj when one is given; each scalar field overwrites the
    /// previous value, so a repeated field 2 leaves the last rank read.
    /// </summary>
    private static PBArenaResult Read(PBArenaResult obj, ProtoReader reader)
    {
        int headerType;
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PBArenaResult();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int target_rank;
                    target_rank = reader.ReadInt32();
                    obj.target_rank = target_rank;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBArenaResult();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int my_rank;
                    my_rank = reader.ReadInt32();
                    obj.my_rank = my_rank;
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PBArenaResult();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int top_rank;
                    top_rank = reader.ReadInt32();
                    obj.top_rank = top_rank;
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new PBArenaResult();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    string text;
                    text = reader.ReadString();
                    // The null check leaves an existing name untouched if ReadString yields no
                    // string, and an absent field 4 also leaves a passed-in obj's name as it was.
                    if (text != null)
                    {
                        obj.target_name = text;
                    }

                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new PBArenaResult();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int job;
                    job = reader.ReadInt32();
                    obj.job = job;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PBArenaResult();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new PBArenaResult();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBBuff as four int32 varint fields, buffId, overTime, level and guid, in
    /// field-number order and even when zero, followed by retained unknown fields.
    /// </summary>
    private static void Write(PBBuff obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBBuff))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBBuff), ((object)obj).GetType());
        }

        int value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.buffId;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        value = obj.overTime;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        value = obj.level;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        value = obj.guid;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBBuff: fields 1 to 4 each overwrite one int32 member, and unknown fields go to
    /// extension data.
    /// </summary>
    private static PBBuff Read(PBBuff obj, ProtoReader reader)
    {
        int headerType;
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PBBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int buffId;
                    buffId = reader.ReadInt32();
                    obj.buffId = buffId;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int overTime;
                    overTime = reader.ReadInt32();
                    obj.overTime = overTime;
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PBBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int level;
                    level = reader.ReadInt32();
                    obj.level = level;
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new PBBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int guid;
                    guid = reader.ReadInt32();
                    obj.guid = guid;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PBBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // The same empty-message fallback, so a zero-length PBBuff sub-item decodes to whatever a
        // new PBBuff holds.
        if (obj == null)
        {
            obj = new PBBuff();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBChatNotRed: role_id as int64 field 1, then each entry of infos as a separate
    /// length-delimited field 2 that holds a nested Chat_Send_response, and then unknown fields.
    /// </summary>
    private static void Write(PBChatNotRed obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBChatNotRed))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBChatNotRed), ((object)obj).GetType());
        }

        long value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.role_id;
        ProtoWriter.WriteInt64(value, writer);
        List<Chat_Send_response> value2;
        if ((value2 = obj.infos) != null)
        {
            IEnumerator<Chat_Send_response> enumerator = value2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Chat_Send_response chat_Send_response = enumerator.Current;
                    // WireType.String marks the entry as length-delimited. StartSubItem opens the
                    // length prefix, the nested Write produces the body, and EndSubItem completes
                    // the prefix once the body size is known, so the three calls must stay paired
                    // and in this order.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken value3 = ProtoWriter.StartSubItem(chat_Send_response, writer);
                    Write(chat_Send_response, writer);
                    ProtoWriter.EndSubItem(value3, writer);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBChatNotRed: field 1 overwrites role_id, and each run of consecutive field 2
    /// entries is read as nested Chat_Send_response messages.
    /// </summary>
    private static PBChatNotRed Read(PBChatNotRed obj, ProtoReader reader)
    {
        int headerType;
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PBChatNotRed();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    long role_id;
                    role_id = reader.ReadInt64();
                    obj.role_id = role_id;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBChatNotRed();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    // When obj already holds an infos list, new entries are appended after the
                    // existing ones.
                    List<Chat_Send_response> infos;
                    if ((infos = obj.infos) == null)
                    {
                        infos = new List<Chat_Send_response>();
                    }

                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry starts from null, so every element is a fresh
                        // Chat_Send_response built by the matching Read overload inside its own
                        // sub-item bounds.
                        Chat_Send_response item = Read((Chat_Send_response)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        infos.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PBChatNotRed();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new PBChatNotRed();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBContainer: size as int32 field 1, every PBEquip as a length-delimited field 2,
    /// every PBItem as field 3, and then unknown fields. All equipment entries come before all item
    /// entries in the output.
    /// </summary>
    private static void Write(PBContainer obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBContainer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBContainer), ((object)obj).GetType());
        }

        int value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.size;
        ProtoWriter.WriteInt32(value, writer);
        List<PBEquip> value2;
        if ((value2 = obj.equip) != null)
        {
            IEnumerator<PBEquip> enumerator = value2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PBEquip pBEquip = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // The nested PBEquip is written between StartSubItem and EndSubItem so that
                    // its length prefix matches the bytes the nested Write produced; the PBItem
                    // loop below follows the same pairing.
                    SubItemToken value3 = ProtoWriter.StartSubItem(pBEquip, writer);
                    Write(pBEquip, writer);
                    ProtoWriter.EndSubItem(value3, writer);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        List<PBItem> value4;
        if ((value4 = obj.item) != null)
        {
            IEnumerator<PBItem> enumerator2 = value4.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    PBItem pBItem = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken value5 = ProtoWriter.StartSubItem(pBItem, writer);
                    Write(pBItem, writer);
                    ProtoWriter.EndSubItem(value5, writer);
                }
            }
            finally
            {
                if (enumerator2 != null)
                {
                    enumerator2.Dispose();
                }
            }
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBContainer: field 2 entries become PBEquip elements and field 3 entries become
    /// PBItem elements. Each run is read by the loop that matches its field number, so interleaved
    /// 2 and 3 entries are handled over several passes of the outer loop.
    /// </summary>
    private static PBContainer Read(PBContainer obj, ProtoReader reader)
    {
        int headerType;
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PBContainer();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int size;
                    size = reader.ReadInt32();
                    obj.size = size;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBContainer();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    // When obj already holds an equip list, new entries are appended after the
                    // existing ones; the item list in field 3 is treated the same way.
                    List<PBEquip> equipList;
                    if ((equipList = obj.equip) == null)
                    {
                        equipList = new List<PBEquip>();
                    }

                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        PBEquip item = Read((PBEquip)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        equipList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PBContainer();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    List<PBItem> itemList;
                    if ((itemList = obj.item) == null)
                    {
                        itemList = new List<PBItem>();
                    }

                    // fieldNumber is shared with the field 2 branch and reassigned here, so each
                    // branch loops only on its own number.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        PBItem item2 = Read((PBItem)null, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        itemList.Add(item2);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PBContainer();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new PBContainer();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBDevilLeader as three int32 varint fields, id, state and hpPer, in that order,
    /// followed by any retained unknown fields.
    /// </summary>
    private static void Write(PBDevilLeader obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBDevilLeader))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBDevilLeader), ((object)obj).GetType());
        }

        int value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.id;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        value = obj.state;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        value = obj.hpPer;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBDevilLeader, overwriting id, state or hpPer as fields 1, 2 or 3 arrive, with the
    /// last occurrence of each winning.
    /// </summary>
    private static PBDevilLeader Read(PBDevilLeader obj, ProtoReader reader)
    {
        int headerType;
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PBDevilLeader();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int id;
                    id = reader.ReadInt32();
                    obj.id = id;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBDevilLeader();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int state;
                    state = reader.ReadInt32();
                    obj.state = state;
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PBDevilLeader();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int hpPer;
                    hpPer = reader.ReadInt32();
                    obj.hpPer = hpPer;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PBDevilLeader();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new PBDevilLeader();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBDevilLeaderBean: it has the same members as PBDevilLeader plus a 64-bit guid as
    /// field 2, so state and hpPer are fields 3 and 4 here rather than 2 and 3.
    /// </summary>
    private static void Write(PBDevilLeaderBean obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBDevilLeaderBean))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBDevilLeaderBean), ((object)obj).GetType());
        }

        int value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.id;
        ProtoWriter.WriteInt32(value, writer);
        // guid is written with WriteInt64 and read back with ReadInt64, so values outside the
        // int32 range survive a round trip.
        long value2;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        value2 = obj.guid;
        ProtoWriter.WriteInt64(value2, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        value = obj.state;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        value = obj.hpPer;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBDevilLeaderBean: field 2 is read as int64 into guid and the other three fields as
    /// int32.
    /// </summary>
    private static PBDevilLeaderBean Read(PBDevilLeaderBean obj, ProtoReader reader)
    {
        int headerType;
        while ((headerType = reader.ReadFieldHeader()) > 0)
        {
            switch (headerType)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PBDevilLeaderBean();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int id;
                    id = reader.ReadInt32();
                    obj.id = id;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PBDevilLeaderBean();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    long guid;
                    guid = reader.ReadInt64();
                    obj.guid = guid;
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PBDevilLeaderBean();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int state;
                    state = reader.ReadInt32();
                    obj.state = state;
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new PBDevilLeaderBean();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    int hpPer;
                    hpPer = reader.ReadInt32();
                    obj.hpPer = hpPer;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PBDevilLeaderBean();
                        ProtoReader.NoteObject(obj, reader);
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new PBDevilLeaderBean();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a PBDiscount: type, action and discount as int32 fields 1 to 3, then each
    /// discount_strat value as an unpacked field 4, each discount_end value as an unpacked field 5,
    /// and then unknown fields.
    /// </summary>
    private static void Write(PBDiscount obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(PBDiscount))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBDiscount), ((object)obj).GetType());
        }

        int value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        value = obj.type;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        value = obj.action;
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        value = obj.discount;
        ProtoWriter.WriteInt32(value, writer);
        List<int> value2;
        // The two lists are written independently, so their lengths need not match; for
        // discount_strat [1, 2] and discount_end [3], the output after field 3 is 20 01 20 02 28
        // 03.
        if ((value2 = obj.discount_strat) != null)
        {
            IEnumerator<int> enumerator = value2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    int value3 = current;
                    ProtoWriter.WriteInt32(value3, writer);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        List<int> value4;
        if ((value4 = obj.discount_end) != null)
        {
            IEnumerator<int> enumerator2 = value4.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    int current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    int value5 = current2;
                    ProtoWriter.WriteInt32(value5, writer);
                }
            }
            finally
            {
                if (enumerator2 != null)
                {
                    enumerator2.Dispose();
                }
            }
        }

        // Unknown fields kept from an earlier read are emitted last, after any field 5 entries.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}

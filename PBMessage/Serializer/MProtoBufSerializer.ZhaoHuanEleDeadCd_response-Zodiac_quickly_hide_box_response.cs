/*
 * Reads and writes protocol-buffer encodings for a set of request and response message types, as
 * part of a TypeModel subclass. Each Write first rejects any runtime subtype. It then emits the
 * known fields in field-number order with their wire types, hands nested PBPair or PBZodiacRank
 * values to their own Write overloads inside length-delimited sub-items, and ends by appending
 * stored unknown fields. Each Read loops over field headers until the reader reports zero, creates
 * its target object on the first field and registers it with NoteObject, and dispatches by field
 * number. Unrecognized fields go into the object's extension data. Read always returns a non-null
 * object, even for an empty payload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Reads a ZhaoHuanEleDeadCd_response from the current message or sub-item. When `instance` is
    /// supplied, fields found in the stream overwrite its values and absent fields keep what it
    /// already had; when it is null, a new object is built.
    /// </summary>
    static PBMessage.ZhaoHuanEleDeadCd_response Read(PBMessage.ZhaoHuanEleDeadCd_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or
        // enclosing sub-item, which ends the loop. For example, header byte 0x08 decodes to field
        // 1 with wire type Variant and 0x10 to field 2.
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is reused. NoteObject registers the new object with
                    // the reader before any value is stored on it; every case below repeats this
                    // guard because any field may come first.
                    if (instance == null)
                    {
                        PBMessage.ZhaoHuanEleDeadCd_response instance2 = new PBMessage.ZhaoHuanEleDeadCd_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // Each occurrence of field 1 replaces the previous value, so if the field
                    // appears twice the last one wins.
                    instance.ele1cd = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        PBMessage.ZhaoHuanEleDeadCd_response instance3 = new PBMessage.ZhaoHuanEleDeadCd_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    // Field 2 is independent of field 1; the two may arrive in either order and
                    // either may be missing, in which case that member keeps its earlier value.
                    instance.ele2cd = source.ReadInt32();
                    break;
                // Any other field number is kept rather than dropped. AppendExtensionData stores
                // its raw bytes on the object so a later Write can emit them again.
                default:
                    if (instance == null)
                    {
                        PBMessage.ZhaoHuanEleDeadCd_response instance4 = new PBMessage.ZhaoHuanEleDeadCd_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                        instance = instance4;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // An empty payload never enters the loop, so this fallback supplies an object with every
        // field at its default.
        if (instance == null)
        {
            PBMessage.ZhaoHuanEleDeadCd_response instance5 = new PBMessage.ZhaoHuanEleDeadCd_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
            instance = instance5;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_buff_response. Each PBPair in buff becomes its own field-1 entry, and any
    /// stored unknown fields follow.
    /// </summary>
    static void Write(PBMessage.Zodiac_buff_response obj, ProtoWriter dest)
    {
        // Serialization is bound to the exact type. A subclass instance makes
        // ThrowUnexpectedSubtype raise an exception instead of writing only the base fields.
        if (obj.GetType() != typeof(PBMessage.Zodiac_buff_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_buff_response), obj.GetType());
        List<PBMessage.PBPair> list3 = obj.buff;
        // A null list writes nothing, and an empty list also produces no bytes, so on the wire the
        // two look the same.
        if (list3 != null)
        {
            // The enumerator is disposed in the finally block even if a nested Write throws part
            // way through the list.
            List<PBMessage.PBPair>.Enumerator en4 = list3.GetEnumerator();
            try
            {
                while (en4.MoveNext())
                {
                    PBMessage.PBPair current4 = en4.Current;
                    // A field-1 header with wire type String (length-delimited) encodes as the
                    // single byte 0x0A, which is (1 << 3) | 2.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem opens a length-prefixed block for the nested message, and
                    // EndSubItem closes it. The two must pair exactly around the nested Write, or
                    // the length prefix and every byte after it will be misread.
                    SubItemToken start4 = ProtoWriter.StartSubItem(current4, dest);
                    // Overload resolution picks the PBPair Write, which emits the pair's own
                    // fields inside the block.
                    Write(current4, dest);
                    ProtoWriter.EndSubItem(start4, dest);
                }
            }
            finally
            {
                (en4 as IDisposable)?.Dispose();
            }
        }

        // Unknown fields captured by an earlier Read are written after the known ones, so a
        // read-then-write round trip carries them through.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_buff_response, whose only known field is the repeated PBPair field 1.
    /// </summary>
    static PBMessage.Zodiac_buff_response Read(PBMessage.Zodiac_buff_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_buff_response instance2 = new PBMessage.Zodiac_buff_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // Elements are added to this local list. When instance.buff already holds
                    // items, the new ones go after them instead of replacing them.
                    List<PBMessage.PBPair> buff = instance.buff;
                    if (buff == null)
                        buff = new List<PBMessage.PBPair>();
                    // The current field number is saved so the do/while below can keep consuming
                    // entries of that same field without returning to the outer switch.
                    int fieldNumber4 = source.FieldNumber;
                    // The body runs once for the header the outer loop has already read.
                    // TryReadFieldHeader then consumes the next header only if it carries the same
                    // field number. Three back-to-back field-1 entries are therefore read in one
                    // pass, while a header for a different field is left for ReadFieldHeader.
                    do
                    {
                        List<PBMessage.PBPair> list = buff;
                        // Each element is a length-delimited sub-message. StartSubItem limits the
                        // reader to that element's bytes so the nested Read stops at its end.
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null means no existing PBPair is supplied to merge into for this
                        // element.
                        PBMessage.PBPair subValue = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subValue);
                    }
                    while (source.TryReadFieldHeader(fieldNumber4));

                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_buff_response instance3 = new PBMessage.Zodiac_buff_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            PBMessage.Zodiac_buff_response instance4 = new PBMessage.Zodiac_buff_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
            instance = instance4;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_buy_buff_request, which carries a single int32 id as field 1.
    /// </summary>
    static void Write(PBMessage.Zodiac_buy_buff_request obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_buy_buff_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_buy_buff_request), obj.GetType());
        // id is written even when it is zero. With id = 5 the bytes are 0x08 0x05, and with id = 0
        // they are 0x08 0x00, so the message is never empty.
        int num2 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 uses varint encoding. Values up to 127 fit in one byte, 300 becomes 0xAC
        // 0x02, and a negative value is sign-extended to ten bytes as the protobuf int32 encoding
        // requires.
        ProtoWriter.WriteInt32(num2, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_buy_buff_request. Field 1 fills id, and every other field goes to extension
    /// data.
    /// </summary>
    static PBMessage.Zodiac_buy_buff_request Read(PBMessage.Zodiac_buy_buff_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The switch looks only at the field number, leaving the wire type for ReadInt32 to
        // handle.
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_buy_buff_request instance2 = new PBMessage.Zodiac_buy_buff_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // If field 1 appears more than once, id holds the last value read.
                    instance.id = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_buy_buff_request instance3 = new PBMessage.Zodiac_buy_buff_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // With no fields in the stream, the result is a fresh request whose id is 0.
        if (instance == null)
        {
            PBMessage.Zodiac_buy_buff_request instance4 = new PBMessage.Zodiac_buy_buff_request();
            global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
            instance = instance4;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_get_reward_request, whose wire layout matches Zodiac_buy_buff_request: one
    /// int32 id as field 1, always present.
    /// </summary>
    static void Write(PBMessage.Zodiac_get_reward_request obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_get_reward_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_get_reward_request), obj.GetType());
        int num2 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        // Stored unknown fields follow the id.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_get_reward_request. Because the layout matches the buy-buff request, only the
    /// overload chosen by the caller decides which type the same bytes become.
    /// </summary>
    static PBMessage.Zodiac_get_reward_request Read(PBMessage.Zodiac_get_reward_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_get_reward_request instance2 = new PBMessage.Zodiac_get_reward_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // The varint is read as int32 and stored on the object created or supplied
                    // above.
                    instance.id = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_get_reward_request instance3 = new PBMessage.Zodiac_get_reward_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    // Unknown field numbers are preserved on the object rather than skipped.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            PBMessage.Zodiac_get_reward_request instance4 = new PBMessage.Zodiac_get_reward_request();
            global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
            instance = instance4;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_open_hide_box_request, again a single always-written int32 id at field 1. An
    /// id of 300 produces 0x08 0xAC 0x02.
    /// </summary>
    static void Write(PBMessage.Zodiac_open_hide_box_request obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_open_hide_box_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_open_hide_box_request), obj.GetType());
        int num2 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_open_hide_box_request. Merge rules match the other id requests: a supplied
    /// instance keeps its id unless field 1 is present.
    /// </summary>
    static PBMessage.Zodiac_open_hide_box_request Read(PBMessage.Zodiac_open_hide_box_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_hide_box_request instance2 = new PBMessage.Zodiac_open_hide_box_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // A repeated field 1 overwrites the earlier value.
                    instance.id = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_hide_box_request instance3 = new PBMessage.Zodiac_open_hide_box_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // For an empty payload the fallback supplies a request with id 0.
        if (instance == null)
        {
            PBMessage.Zodiac_open_hide_box_request instance4 = new PBMessage.Zodiac_open_hide_box_request();
            global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
            instance = instance4;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_open_hide_box_response. Each PBPair in item is emitted as a separate field-1
    /// sub-message.
    /// </summary>
    static void Write(PBMessage.Zodiac_open_hide_box_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_open_hide_box_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_open_hide_box_response), obj.GetType());
        List<PBMessage.PBPair> list3 = obj.item;
        if (list3 != null)
        {
            List<PBMessage.PBPair>.Enumerator en4 = list3.GetEnumerator();
            try
            {
                while (en4.MoveNext())
                {
                    PBMessage.PBPair current4 = en4.Current;
                    // A pair whose encoded body is four bytes appears as 0x0A 0x04 followed by
                    // those four bytes, with the length filled in by the sub-item calls.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken start4 = ProtoWriter.StartSubItem(current4, dest);
                    Write(current4, dest);
                    ProtoWriter.EndSubItem(start4, dest);
                }
            }
            finally
            {
                (en4 as IDisposable)?.Dispose();
            }
        }

        // Extension data is appended after the last item.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_open_hide_box_response, gathering consecutive field-1 sub-messages into the
    /// item list.
    /// </summary>
    static PBMessage.Zodiac_open_hide_box_response Read(PBMessage.Zodiac_open_hide_box_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_hide_box_response instance2 = new PBMessage.Zodiac_open_hide_box_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // Items read here go after any that instance.item already holds.
                    List<PBMessage.PBPair> item = instance.item;
                    if (item == null)
                        item = new List<PBMessage.PBPair>();
                    // The field number is kept so TryReadFieldHeader can keep matching it; a
                    // different field ends the inner loop.
                    int fieldNumber4 = source.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> list = item;
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is read with no existing PBPair to merge into.
                        PBMessage.PBPair subValue = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subValue);
                    }
                    while (source.TryReadFieldHeader(fieldNumber4));

                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_hide_box_response instance3 = new PBMessage.Zodiac_open_hide_box_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            PBMessage.Zodiac_open_hide_box_response instance4 = new PBMessage.Zodiac_open_hide_box_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
            instance = instance4;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_open_normal_box_response. Its layout, a repeated PBPair at field 1, matches
    /// Zodiac_open_hide_box_response byte for byte.
    /// </summary>
    static void Write(PBMessage.Zodiac_open_normal_box_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_open_normal_box_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_open_normal_box_response), obj.GetType());
        List<PBMessage.PBPair> list3 = obj.item;
        if (list3 != null)
        {
            List<PBMessage.PBPair>.Enumerator en4 = list3.GetEnumerator();
            try
            {
                while (en4.MoveNext())
                {
                    PBMessage.PBPair current4 = en4.Current;
                    // Every element gets its own header, so a list of three pairs produces three
                    // 0x0A-prefixed blocks.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken start4 = ProtoWriter.StartSubItem(current4, dest);
                    Write(current4, dest);
                    ProtoWriter.EndSubItem(start4, dest);
                }
            }
            finally
            {
                (en4 as IDisposable)?.Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_open_normal_box_response with the same repeated-PBPair logic as the hide-box
    /// response.
    /// </summary>
    static PBMessage.Zodiac_open_normal_box_response Read(PBMessage.Zodiac_open_normal_box_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_normal_box_response instance2 = new PBMessage.Zodiac_open_normal_box_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    List<PBMessage.PBPair> item = instance.item;
                    if (item == null)
                        item = new List<PBMessage.PBPair>();
                    // Consecutive field-1 entries are consumed in the inner loop. If other fields
                    // interleave, the outer switch re-enters this case for the next field-1 run.
                    int fieldNumber4 = source.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> list = item;
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested Read must run between StartSubItem and EndSubItem so it stops
                        // at the element's length boundary.
                        PBMessage.PBPair subValue = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subValue);
                    }
                    while (source.TryReadFieldHeader(fieldNumber4));

                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_normal_box_response instance3 = new PBMessage.Zodiac_open_normal_box_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    // Fields other than 1 are kept as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            PBMessage.Zodiac_open_normal_box_response instance4 = new PBMessage.Zodiac_open_normal_box_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
            instance = instance4;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_open_rank_response: my_rank as int32 field 1, then each PBZodiacRank in
    /// rankInfo as field 2.
    /// </summary>
    static void Write(PBMessage.Zodiac_open_rank_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_open_rank_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_open_rank_response), obj.GetType());
        // my_rank is written even when zero, so even an empty ranking yields at least 0x08 0x00.
        int num2 = obj.my_rank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        List<PBMessage.PBZodiacRank> list3 = obj.rankInfo;
        if (list3 != null)
        {
            List<PBMessage.PBZodiacRank>.Enumerator en4 = list3.GetEnumerator();
            try
            {
                while (en4.MoveNext())
                {
                    PBMessage.PBZodiacRank current4 = en4.Current;
                    // Field 2 with wire type String encodes as header byte 0x12, which is (2 << 3)
                    // | 2.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken start4 = ProtoWriter.StartSubItem(current4, dest);
                    // Overload resolution picks the PBZodiacRank Write for each entry.
                    Write(current4, dest);
                    ProtoWriter.EndSubItem(start4, dest);
                }
            }
            finally
            {
                (en4 as IDisposable)?.Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_open_rank_response. Field 1 sets my_rank, and runs of field 2 are gathered as
    /// PBZodiacRank entries.
    /// </summary>
    static PBMessage.Zodiac_open_rank_response Read(PBMessage.Zodiac_open_rank_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_rank_response instance2 = new PBMessage.Zodiac_open_rank_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // A later field 1 overwrites an earlier one.
                    instance.my_rank = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_rank_response instance3 = new PBMessage.Zodiac_open_rank_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    // Rank entries read here go after any already present in instance.rankInfo.
                    List<PBMessage.PBZodiacRank> rankInfo = instance.rankInfo;
                    if (rankInfo == null)
                        rankInfo = new List<PBMessage.PBZodiacRank>();
                    // The field number is remembered so the do/while keeps reading only field-2
                    // entries.
                    int fieldNumber4 = source.FieldNumber;
                    do
                    {
                        List<PBMessage.PBZodiacRank> list = rankInfo;
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each rank entry is read inside its own sub-item, with no existing entry
                        // to merge into.
                        PBMessage.PBZodiacRank subValue = Read((PBMessage.PBZodiacRank)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subValue);
                    }
                    while (source.TryReadFieldHeader(fieldNumber4));

                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_rank_response instance4 = new PBMessage.Zodiac_open_rank_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                        instance = instance4;
                    }

                    // Unrecognized fields such as field 3 are stored as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            PBMessage.Zodiac_open_rank_response instance5 = new PBMessage.Zodiac_open_rank_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
            instance = instance5;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_open_response, the largest message here. It has eight fields: a repeated int
    /// list at 1, five int32 scalars at 2 to 6, a repeated PBPair list at 7 and an optional PBPair
    /// at 8.
    /// </summary>
    static void Write(PBMessage.Zodiac_open_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_open_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_open_response), obj.GetType());
        List<int> list = obj.today_zodiac;
        // The int list is skipped when null or empty, so nothing is written for field 1 in either
        // case.
        if (list != null && list.Count != 0)
        {
            List<int>.Enumerator en = list.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    int c = en.Current;
                    // Values are written unpacked, each with its own header. today_zodiac = [3, 5]
                    // becomes 0x08 0x03 0x08 0x05, not one packed block.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(c, dest);
                }
            }
            finally
            {
                (en as IDisposable)?.Dispose();
            }
        }

        // Fields 2 to 6 are always written whatever their value. A default object still produces
        // ten bytes for them: one header byte and one zero byte per field.
        int num2 = obj.today_score;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.now_zodiac;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.now_zodiac_info;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        int num5 = obj.life;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
        int num6 = obj.today_stars;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);
        // A null or empty buff list writes nothing for field 7.
        List<PBMessage.PBPair> list8 = obj.buff;
        if (list8 != null)
        {
            List<PBMessage.PBPair>.Enumerator en9 = list8.GetEnumerator();
            try
            {
                while (en9.MoveNext())
                {
                    PBMessage.PBPair current9 = en9.Current;
                    // The field-7 header with wire type String encodes as 0x3A, which is (7 << 3)
                    // | 2.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    SubItemToken start9 = ProtoWriter.StartSubItem(current9, dest);
                    Write(current9, dest);
                    ProtoWriter.EndSubItem(start9, dest);
                }
            }
            finally
            {
                (en9 as IDisposable)?.Dispose();
            }
        }

        // quickly_go is optional. When it is null, field 8 is left out entirely, and a Read into
        // an existing object will leave that object's quickly_go as it was.
        PBMessage.PBPair quickly_go = obj.quickly_go;
        if (quickly_go != null)
        {
            // The field-8 header encodes as 0x42, and the pair's own fields follow inside the
            // length-prefixed block.
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken start11 = ProtoWriter.StartSubItem(quickly_go, dest);
            Write(quickly_go, dest);
            ProtoWriter.EndSubItem(start11, dest);
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_open_response, accepting both packed and unpacked forms of the int list and
    /// merging into an existing quickly_go.
    /// </summary>
    static PBMessage.Zodiac_open_response Read(PBMessage.Zodiac_open_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            PBMessage.Zodiac_open_response instance2 = new PBMessage.Zodiac_open_response();
                            global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                            instance = instance2;
                        }

                        // Values read here go after any already held by instance.today_zodiac.
                        List<int> today_zodiac = instance.today_zodiac;
                        if (today_zodiac == null)
                            today_zodiac = new List<int>();
                        // Wire type String on field 1 means the ints arrive packed, as in 0x0A
                        // 0x02 0x03 0x05 for [3, 5]. Variant means one value per header, which is
                        // the form Write produces.
                        if (source.WireType != WireType.String)
                        {
                            // In the unpacked branch, consecutive field-1 headers are consumed by
                            // TryReadFieldHeader, so [3, 5] sent as 0x08 0x03 0x08 0x05 is read in
                            // one pass.
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                today_zodiac.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        else
                        {
                            // In the packed branch, HasSubValue reports whether any bytes remain
                            // in the block. With length 2 holding 3 and 5, the loop adds two
                            // values and EndSubItem then closes the block.
                            SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                today_zodiac.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        }

                        break;
                    }
                case 2:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance3 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }

                    // Fields 2 to 6 are plain int32 varints, and each one overwrites the previous
                    // value for that field.
                    instance.today_score = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance4 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                        instance = instance4;
                    }

                    instance.now_zodiac = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance5 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
                        instance = instance5;
                    }

                    instance.now_zodiac_info = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance6 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
                        instance = instance6;
                    }

                    instance.life = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance7 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance7, source);
                        instance = instance7;
                    }

                    instance.today_stars = source.ReadInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance8 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance8, source);
                        instance = instance8;
                    }

                    // PBPair entries for field 7 are read like the other repeated PBPair lists and
                    // go after any already held by instance.buff.
                    List<PBMessage.PBPair> buff = instance.buff;
                    if (buff == null)
                        buff = new List<PBMessage.PBPair>();
                    // The saved field number keeps the inner loop on field 7. A following field-8
                    // header is left for the outer loop.
                    int fieldNumber6 = source.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> list = buff;
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.PBPair subValue = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subValue);
                    }
                    while (source.TryReadFieldHeader(fieldNumber6));

                    break;
                case 8:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance9 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance9, source);
                        instance = instance9;
                    }

                    {
                        // quickly_go is merged rather than replaced. The current value, possibly
                        // null, is handed to the PBPair Read, so fields present in the stream
                        // update it and absent ones keep their values.
                        PBMessage.PBPair merge12 = instance.quickly_go;
                        SubItemToken token13 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PBMessage.PBPair merge13 = Read(merge12, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token13, source);
                        PBMessage.PBPair valueFrom14 = merge13;
                        // The result is stored only when non-null. A second field-8 entry merges
                        // into the value produced by the first.
                        if ((object)valueFrom14 != null)
                            instance.quickly_go = valueFrom14;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_response instance14 = new PBMessage.Zodiac_open_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance14, source);
                        instance = instance14;
                    }

                    // Field numbers above 8 or otherwise unknown are stored as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            PBMessage.Zodiac_open_response instance15 = new PBMessage.Zodiac_open_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance15, source);
            instance = instance15;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_open_score_reward_response: score as int32 field 1, then each value of
    /// has_got_reward as its own field-2 varint.
    /// </summary>
    static void Write(PBMessage.Zodiac_open_score_reward_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_open_score_reward_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_open_score_reward_response), obj.GetType());
        // score is always written, so an object with score 0 and no rewards encodes as 0x08 0x00.
        int num2 = obj.score;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        List<int> list = obj.has_got_reward;
        if (list != null && list.Count != 0)
        {
            List<int>.Enumerator en = list.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    int c = en.Current;
                    // Each value gets a field-2 Variant header, so has_got_reward = [1, 2] becomes
                    // 0x10 0x01 0x10 0x02.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(c, dest);
                }
            }
            finally
            {
                (en as IDisposable)?.Dispose();
            }
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Zodiac_open_score_reward_response, accepting has_got_reward in packed or unpacked
    /// form.
    /// </summary>
    static PBMessage.Zodiac_open_score_reward_response Read(PBMessage.Zodiac_open_score_reward_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        for (; (num = source.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_score_reward_response instance2 = new PBMessage.Zodiac_open_score_reward_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }

                    // A repeated field 1 leaves the last score read.
                    instance.score = source.ReadInt32();
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            PBMessage.Zodiac_open_score_reward_response instance3 = new PBMessage.Zodiac_open_score_reward_response();
                            global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                            instance = instance3;
                        }

                        // Values read here go after any already held by instance.has_got_reward.
                        List<int> has_got_reward = instance.has_got_reward;
                        if (has_got_reward == null)
                            has_got_reward = new List<int>();
                        // A packed list arrives under header 0x12 with a byte length, for example
                        // 0x12 0x02 0x01 0x02 for [1, 2]. The unpacked branch handles one 0x10
                        // header per value.
                        if (source.WireType != WireType.String)
                        {
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                has_got_reward.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        else
                        {
                            SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The packed loop stops once the sub-item's bytes are used up, so an
                            // empty packed block (length 0) adds nothing.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                has_got_reward.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        }

                        break;
                    }
                default:
                    if (instance == null)
                    {
                        PBMessage.Zodiac_open_score_reward_response instance4 = new PBMessage.Zodiac_open_score_reward_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                        instance = instance4;
                    }

                    // Unknown fields are preserved on the object.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            PBMessage.Zodiac_open_score_reward_response instance5 = new PBMessage.Zodiac_open_score_reward_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
            instance = instance5;
        }

        return instance;
    }

    /// <summary>
    /// Writes Zodiac_quickly_hide_box_response: two PBPair lists, hide_box as field 1 and need_dia
    /// as field 2. All hide_box entries come first, followed by all need_dia entries.
    /// </summary>
    static void Write(PBMessage.Zodiac_quickly_hide_box_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Zodiac_quickly_hide_box_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Zodiac_quickly_hide_box_response), obj.GetType());
        // A null hide_box list writes nothing and the method continues with need_dia.
        List<PBMessage.PBPair> list3 = obj.hide_box;
        if (list3 != null)
        {
            List<PBMessage.PBPair>.Enumerator en4 = list3.GetEnumerator();
            try
            {
                while (en4.MoveNext())
                {
                    PBMessage.PBPair current4 = en4.Current;
                    // Each hide_box element starts with header 0x0A and carries its pair inside a
                    // length-prefixed block.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken start4 = ProtoWriter.StartSubItem(current4, dest);
                    Write(current4, dest);
                    ProtoWriter.EndSubItem(start4, dest);
                }
            }
            finally
            {
                (en4 as IDisposable)?.Dispose();
            }
        }

        // need_dia is handled independently of hide_box; either list may be null while the other
        // is written.
        List<PBMessage.PBPair> list4 = obj.need_dia;
        if (list4 != null)
        {
            List<PBMessage.PBPair>.Enumerator en5 = list4.GetEnumerator();
            try
            {
                while (en5.MoveNext())
                {
                    PBMessage.PBPair current5 = en5.Current;
                    // Each need_dia element uses header 0x12, (2 << 3) | 2, so a reader can tell
                    // the two lists apart by field number alone.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken start5 = ProtoWriter.StartSubItem(current5, dest);
                    Write(current5, dest);
                    ProtoWriter.EndSubItem(start5, dest);
                }
            }
            finally
            {
                (en5 as IDisposable)?.Dispose();
            }
        }

        // Stored unknown fields are appended after both lists.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

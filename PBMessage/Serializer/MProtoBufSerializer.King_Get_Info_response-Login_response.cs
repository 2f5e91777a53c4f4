/*
 * Converts a group of game message classes to and from the protocol buffer wire format, as part of
 * a hand-written protobuf-net TypeModel. Each Read overload loops over field headers until the
 * reader reports none are left, and switches on the field number. It creates the target object
 * only when the first field arrives or when the loop ends, and registers it with the reader. Field
 * numbers it does not recognise are kept as extension data on the object. Each Write overload
 * rejects derived types, writes known fields with fixed field numbers, and then appends that
 * stored extension data so unknown fields survive a read-then-write round trip. Nested messages
 * are framed with StartSubItem/EndSubItem around the overload for the element type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;
public sealed partial class MProtoBufSerializer : TypeModel {
    /// <summary>
    /// Fills value from source, or builds a new instance when null is passed in; the result is
    /// never null, even for an empty message. Fields 1-5, 7 and 9-11 are single int32 values, so if
    /// a field number repeats, the last occurrence wins. Fields 6 and 8 are lists that accumulate
    /// items. Field numbers are fixed by the peer that writes this message, so changing a case
    /// number changes which property gets the value.
    /// </summary>
    private static PBMessage.King_Get_Info_response Read(PBMessage.King_Get_Info_response value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and moves the reader onto that field's
        // payload. It returns 0 when the message or the current sub-item ends, which ends the
        // loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    // The new instance is registered with the reader before any property is
                    // assigned, so the reader knows which object this part of the stream is
                    // building.
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ReadInt32 decodes the payload using the wire type recorded in the header just
                // read. For example, the bytes 08 96 01 give field 1 with a score of 150.
                value.score = source.ReadInt32();
                break;
            case 2:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.army_rank = source.ReadInt32();
                break;
            case 3:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.king_money = source.ReadInt32();
                break;
            case 4:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.today_king_money = source.ReadInt32();
                break;
            case 5:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.max_army_rank = source.ReadInt32();
                break;
            case 6:
            {
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Items are appended to the list taken from the object, so several separate runs
                // of field 6 in one message add up rather than replace each other.
                List<int> rewards = value.rewards;
                if (rewards == null)
                {
                    rewards = new List<int>();
                }
                // A length-delimited wire type means the packed form: one header, a byte length,
                // then the varints back to back. For example, 32 02 05 07 is field 6, two bytes
                // long, holding the values 5 and 7.
                if (source.WireType == WireType.String)
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain inside the packed block, so an
                    // empty block (length 0) adds no items.
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        rewards.Add(source.ReadInt32());
                    }
                    // The token from StartSubItem must be handed back here. The reader then leaves
                    // the packed block and restores the outer message's length limit.
                    ProtoReader.EndSubItem(token, source);
                }
                else
                {
                    // Unpacked form: each element carries its own header. TryReadFieldHeader
                    // consumes the next header only when it has the same field number. A run such
                    // as 30 05 30 07 is therefore read in one pass, and any other field is left
                    // for the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        rewards.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
            }
            case 7:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.my_rank = source.ReadInt32();
                break;
            case 8:
            {
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Each rank entry is a nested message, so only the length-delimited form exists
                // here and there is no packed branch.
                List<PBMessage.PBKingRankInfo> rankInfos = value.rank_infos;
                if (rankInfos == null)
                {
                    rankInfos = new List<PBMessage.PBKingRankInfo>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    // StartSubItem limits the reader to this element's byte length. The nested
                    // Read therefore stops at the element's end instead of running into the next
                    // field.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read create a fresh PBKingRankInfo for every
                    // element, so no entry shares an object with another.
                    PBMessage.PBKingRankInfo item = Read((PBMessage.PBKingRankInfo)null, source);
                    ProtoReader.EndSubItem(token, source);
                    rankInfos.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                break;
            }
            case 9:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.status = source.ReadInt32();
                break;
            case 10:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.isOpen = source.ReadInt32();
                break;
            case 11:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.time = source.ReadInt32();
                break;
            // Any unrecognised field number is stored on the object rather than skipped. The
            // matching Write emits it again through AppendExtensionData.
            default:
                if (value == null)
                {
                    PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length payload. The
        // caller still receives an empty object rather than null.
        if (value == null)
        {
            PBMessage.King_Get_Info_response created = new PBMessage.King_Get_Info_response();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Only the exact type may be written. A derived object raises ThrowUnexpectedSubtype, because
    /// derived types would carry fields this method does not know about. page is always emitted as
    /// field 1, even when it is 0: a page of 3 becomes 08 03, and a page of 0 becomes 08 00.
    /// </summary>
    private static void Write(PBMessage.King_Get_Rank_request obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.King_Get_Rank_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.King_Get_Rank_request), obj.GetType());
        }
        int page__ = obj.page;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(page__, dest);
        // Extension data captured by Read is written after the known fields, which keeps unknown
        // fields from a peer intact when the message is forwarded.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same pattern as the other readers: field 1 sets page, and everything else is stored as
    /// extension data. If page never appears, it keeps whatever value the new object starts with.
    /// </summary>
    private static PBMessage.King_Get_Rank_request Read(PBMessage.King_Get_Rank_request value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    PBMessage.King_Get_Rank_request created = new PBMessage.King_Get_Rank_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.page = source.ReadInt32();
                break;
            default:
                if (value == null)
                {
                    PBMessage.King_Get_Rank_request created = new PBMessage.King_Get_Rank_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            PBMessage.King_Get_Rank_request created = new PBMessage.King_Get_Rank_request();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes each rank entry as its own field-1 record with a length prefix. A null list and an
    /// empty list both produce no field-1 records at all. A null element inside the list is passed
    /// on to StartSubItem and the nested Write as is.
    /// </summary>
    private static void Write(PBMessage.King_Get_Rank_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.King_Get_Rank_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.King_Get_Rank_response), obj.GetType());
        }
        List<PBMessage.PBKingRankInfo> rankInfos = obj.rank_infos;
        if (rankInfos != null)
        {
            // The list's struct enumerator walks the entries in list order, which is the order the
            // reader will rebuild them in.
            List<PBMessage.PBKingRankInfo>.Enumerator enumerator = rankInfos.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBKingRankInfo item = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-prefixed block for the item, and its length is
                // settled when EndSubItem runs. The nested Write therefore has to run between
                // those two calls, and each token must be closed in order.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 as a sequence of nested PBKingRankInfo messages, in the same way as field 8 of
    /// King_Get_Info_response. Other fields become extension data.
    /// </summary>
    private static PBMessage.King_Get_Rank_response Read(PBMessage.King_Get_Rank_response value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    PBMessage.King_Get_Rank_response created = new PBMessage.King_Get_Rank_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                List<PBMessage.PBKingRankInfo> rankInfos = value.rank_infos;
                if (rankInfos == null)
                {
                    rankInfos = new List<PBMessage.PBKingRankInfo>();
                }
                // The field number is captured once so TryReadFieldHeader can keep consuming only
                // further field-1 entries. Each one goes through its own StartSubItem/EndSubItem
                // pair.
                int fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PBMessage.PBKingRankInfo item = Read((PBMessage.PBKingRankInfo)null, source);
                    ProtoReader.EndSubItem(token, source);
                    rankInfos.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
                if (value == null)
                {
                    PBMessage.King_Get_Rank_response created = new PBMessage.King_Get_Rank_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            PBMessage.King_Get_Rank_response created = new PBMessage.King_Get_Rank_response();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// type is written unconditionally as a varint in field 1. A value of 2 becomes 08 02, and a
    /// negative int32 takes the ten-byte varint form used for int32 on the wire.
    /// </summary>
    private static void Write(PBMessage.King_Handle_Enter_request obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.King_Handle_Enter_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.King_Handle_Enter_request), obj.GetType());
        }
        int type__ = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type__, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 sets type and any other field is kept as extension data. An empty input returns a
    /// new object with type left at its starting value.
    /// </summary>
    private static PBMessage.King_Handle_Enter_request Read(PBMessage.King_Handle_Enter_request value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    PBMessage.King_Handle_Enter_request created = new PBMessage.King_Handle_Enter_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.type = source.ReadInt32();
                break;
            default:
                if (value == null)
                {
                    PBMessage.King_Handle_Enter_request created = new PBMessage.King_Handle_Enter_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            PBMessage.King_Handle_Enter_request created = new PBMessage.King_Handle_Enter_request();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes role_id as a 64-bit varint in field 1, then job as an int32 varint in field 2, both
    /// even when zero. For example, role_id 300 and job 1 encode as 08 AC 02 10 01.
    /// </summary>
    private static void Write(PBMessage.King_Push_Enter_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.King_Push_Enter_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.King_Push_Enter_response), obj.GetType());
        }
        long role_id__ = obj.role_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(role_id__, dest);
        int job__ = obj.job;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(job__, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// role_id must be read with ReadInt64. Reading it as int32 would reject or truncate
    /// identifiers above the int32 range that Write can produce.
    /// </summary>
    private static PBMessage.King_Push_Enter_response Read(PBMessage.King_Push_Enter_response value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    PBMessage.King_Push_Enter_response created = new PBMessage.King_Push_Enter_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // For 08 AC 02, ReadInt64 combines the low seven bits of 0xAC (44) with 2 shifted
                // left by 7 (256), giving 300.
                value.role_id = source.ReadInt64();
                break;
            case 2:
                if (value == null)
                {
                    PBMessage.King_Push_Enter_response created = new PBMessage.King_Push_Enter_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.job = source.ReadInt32();
                break;
            default:
                if (value == null)
                {
                    PBMessage.King_Push_Enter_response created = new PBMessage.King_Push_Enter_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            PBMessage.King_Push_Enter_response created = new PBMessage.King_Push_Enter_response();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes the single int32 type as field 1 with no zero check, followed by any extension data.
    /// </summary>
    private static void Write(PBMessage.King_Push_Other_Action_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.King_Push_Other_Action_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.King_Push_Other_Action_response), obj.GetType());
        }
        int type__ = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type__, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the writer above: field 1 goes into type, and unknown fields are stored on the
    /// object.
    /// </summary>
    private static PBMessage.King_Push_Other_Action_response Read(PBMessage.King_Push_Other_Action_response value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    PBMessage.King_Push_Other_Action_response created = new PBMessage.King_Push_Other_Action_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.type = source.ReadInt32();
                break;
            default:
                if (value == null)
                {
                    PBMessage.King_Push_Other_Action_response created = new PBMessage.King_Push_Other_Action_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            PBMessage.King_Push_Other_Action_response created = new PBMessage.King_Push_Other_Action_response();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Each guid is written unpacked with its own field-1 varint header, so the reader's unpacked
    /// branch handles this output. A null list writes no guids.
    /// </summary>
    private static void Write(PBMessage.LeaveEyeshotMsg_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.LeaveEyeshotMsg_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.LeaveEyeshotMsg_response), obj.GetType());
        }
        List<long> guids = obj.guids;
        if (guids != null)
        {
            List<long>.Enumerator enumerator = guids.GetEnumerator();
            while (enumerator.MoveNext())
            {
                long guid = enumerator.Current;
                // For guids 1 and 2 the output is 08 01 08 02. Values are written as plain int64
                // varints, so a negative guid costs ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(guid, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Accepts field 1 in both the packed and unpacked forms and reads every value as int64.
    /// Entries are appended to the list taken from the object, in stream order.
    /// </summary>
    private static PBMessage.LeaveEyeshotMsg_response Read(PBMessage.LeaveEyeshotMsg_response value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    PBMessage.LeaveEyeshotMsg_response created = new PBMessage.LeaveEyeshotMsg_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                List<long> guids = value.guids;
                if (guids == null)
                {
                    guids = new List<long>();
                }
                // A peer that packs the guids sends one length-delimited block, for example 0A 02
                // 01 02 for guids 1 and 2. The unpacked branch below handles the form that Write
                // emits.
                if (source.WireType == WireType.String)
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        guids.Add(source.ReadInt64());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                else
                {
                    // TryReadFieldHeader keeps pulling guids while the next header is field 1
                    // again, and leaves any other header for the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        guids.Add(source.ReadInt64());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
            }
            default:
                if (value == null)
                {
                    PBMessage.LeaveEyeshotMsg_response created = new PBMessage.LeaveEyeshotMsg_response();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            PBMessage.LeaveEyeshotMsg_response created = new PBMessage.LeaveEyeshotMsg_response();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Omits fields that hold default values. Int fields are skipped when 0, and most strings are
    /// skipped when null or empty. login_accounts is the exception: it is skipped only when null,
    /// so an empty account string is still sent as 0A 00. A skipped field is not touched by Read,
    /// so the receiving object keeps its starting value for it.
    /// </summary>
    private static void Write(PBMessage.Login_request obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Login_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Login_request), obj.GetType());
        }
        string login_accounts__ = obj.login_accounts;
        if (login_accounts__ != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(login_accounts__, dest);
        }
        int pfType__ = obj.pfType;
        // Zero is the skip value for every int field here. A pfType of 0 therefore cannot be told
        // apart on the wire from a pfType that was never set.
        if (pfType__ != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pfType__, dest);
        }
        string brand__ = obj.brand;
        // The comparison with "" uses string equality, so a string made only of spaces is not
        // empty and is still written.
        if (brand__ != null && brand__ != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(brand__, dest);
        }
        string channel__ = obj.channel;
        if (channel__ != null && channel__ != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(channel__, dest);
        }
        int gender__ = obj.gender;
        if (gender__ != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gender__, dest);
        }
        int netType__ = obj.netType;
        if (netType__ != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(netType__, dest);
        }
        string operators__ = obj.operators;
        if (operators__ != null && operators__ != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(operators__, dest);
        }
        string osVersion__ = obj.osVersion;
        if (osVersion__ != null && osVersion__ != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(osVersion__, dest);
        }
        string province__ = obj.province;
        if (province__ != null && province__ != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(province__, dest);
        }
        string resolution__ = obj.resolution;
        if (resolution__ != null && resolution__ != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(resolution__, dest);
        }
        int age__ = obj.age;
        if (age__ != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(age__, dest);
        }
        string version__ = obj.version;
        if (version__ != null && version__ != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            ProtoWriter.WriteString(version__, dest);
        }
        int sid__ = obj.sid;
        if (sid__ != 0)
        {
            // sid, id and appid go out as int32 varints, so a negative value costs ten bytes on
            // the wire.
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sid__, dest);
        }
        string token__ = obj.token;
        if (token__ != null && token__ != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            ProtoWriter.WriteString(token__, dest);
        }
        int id__ = obj.id;
        if (id__ != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id__, dest);
        }
        int appid__ = obj.appid;
        if (appid__ != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(appid__, dest);
        }
        string sign__ = obj.sign;
        if (sign__ != null && sign__ != "")
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
            ProtoWriter.WriteString(sign__, dest);
        }
        // Extension data goes after field 17, so unknown fields from an earlier read are written
        // out after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the seventeen known fields by number. String fields are assigned only when ReadString
    /// returns a non-null value, and int fields take the decoded varint directly. Fields missing
    /// from the stream keep the new object's starting values, which matches how Write leaves
    /// defaults out.
    /// </summary>
    private static PBMessage.Login_request Read(PBMessage.Login_request value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // An empty string on the wire (0A 00) yields "", which is not null, so it does
                // overwrite login_accounts. Only a null result leaves the property as it was.
                string text = source.ReadString();
                if (text != null)
                {
                    value.login_accounts = text;
                }
                break;
            }
            case 2:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // pfType, gender, netType, age, sid, id and appid all read as int32. A field that
                // appears twice ends up with the later value.
                value.pfType = source.ReadInt32();
                break;
            case 3:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.brand = text;
                }
                break;
            }
            case 4:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.channel = text;
                }
                break;
            }
            case 5:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.gender = source.ReadInt32();
                break;
            case 6:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.netType = source.ReadInt32();
                break;
            case 7:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.operators = text;
                }
                break;
            }
            case 8:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.osVersion = text;
                }
                break;
            }
            case 9:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.province = text;
                }
                break;
            }
            case 10:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.resolution = text;
                }
                break;
            }
            case 11:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.age = source.ReadInt32();
                break;
            case 12:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.version = text;
                }
                break;
            }
            case 13:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.sid = source.ReadInt32();
                break;
            case 14:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.token = text;
                }
                break;
            }
            case 15:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.id = source.ReadInt32();
                break;
            case 16:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                value.appid = source.ReadInt32();
                break;
            case 17:
            {
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    value.sign = text;
                }
                break;
            }
            default:
                if (value == null)
                {
                    PBMessage.Login_request created = new PBMessage.Login_request();
                    ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Any unrecognised field is stored on value and is written back out after the
                // known fields by the Write overload above.
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            PBMessage.Login_request created = new PBMessage.Login_request();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes each PBRoleInfo in role_list as its own length-prefixed field-1 record, in list
    /// order, using the PBRoleInfo overload of Write between StartSubItem and EndSubItem. A null
    /// list writes no role records, and extension data is appended last.
    /// </summary>
    private static void Write(PBMessage.Login_response obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PBMessage.Login_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Login_response), obj.GetType());
        }
        List<PBMessage.PBRoleInfo> roleList = obj.role_list;
        if (roleList != null)
        {
            List<PBMessage.PBRoleInfo>.Enumerator enumerator = roleList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBRoleInfo role = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(role, dest);
                Write(role, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

/*
 * Converts a set of request and response message classes to and from the protocol-buffer wire
 * format, with one static Write and one static Read overload per message type; the overload is
 * picked by the static type of the argument. Each Write checks that the object is exactly the
 * declared type and emits fields in ascending field-number order, one header per value. Nested
 * messages go inside a StartSubItem/EndSubItem pair. Writing ends with any stored extension data.
 * Each Read loops over field headers until the reader returns zero, creates and registers the
 * target object on first need, and keeps unrecognised fields as extension data. Nested messages
 * are decoded by calling the Read overload for the element type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Decodes field 1 as a repeated PBElemental sequence. The caller may pass null or an existing
    /// instance: with null, an object is built on the first field or at the end. Field numbers in
    /// the branches are the only link to the schema, so they must stay in step with the matching
    /// Write.
    /// </summary>
    private static global::PBMessage.Get_elemental_info_response Read(global::PBMessage.Get_elemental_info_response obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, or of the enclosing
        // sub-item when this runs nested. That is the only exit from this loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Any field number other than 1 is handed to the object's extension data instead of
            // being discarded.
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_elemental_info_response();
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before any of its fields are filled in.
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_elemental_info_response();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<global::PBMessage.PBElemental> elemental = obj.elemental;
                if (elemental == null)
                {
                    elemental = new List<global::PBMessage.PBElemental>();
                }
                // Keeping the current field number lets TryReadFieldHeader take the next header
                // only when it is the same field. A run of consecutive field-1 entries is
                // therefore read in this inner loop. A different field number drops back to the
                // outer loop, and a later field-1 run comes back in here.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::PBMessage.PBElemental> list2 = elemental;
                    // StartSubItem reads the element's length prefix and bounds the nested Read,
                    // so that the inner ReadFieldHeader returns 0 at the element's end. EndSubItem
                    // then checks that exactly that many bytes were used.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the PBElemental overload create a fresh element for every
                    // entry instead of merging into an earlier one.
                    global::PBMessage.PBElemental item = Read((global::PBMessage.PBElemental)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list2.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty payload with no fields still returns a new default instance rather than null.
        if (obj == null)
        {
            obj = new global::PBMessage.Get_elemental_info_response();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes eight fields in order 1 to 8. The repeated fields 1, 3 and 8 get one header per
    /// element, and the nested field 2 is written only when present. The four ints in fields 4 to 7
    /// are always written, even when zero.
    /// </summary>
    private static void Write(global::PBMessage.Get_Elementals_response obj, ProtoWriter writer)
    {
        // The type check is exact, so any subclass instance throws instead of being written with
        // only the base fields.
        if (obj.GetType() != typeof(global::PBMessage.Get_Elementals_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Get_Elementals_response), obj.GetType());
        }
        List<global::PBMessage.PBElemental> elementals = obj.elementals;
        // A null list writes nothing, and so does an empty list, so on the wire both look the
        // same: no field-1 entries at all.
        if (elementals != null)
        {
            foreach (global::PBMessage.PBElemental elemental in elementals)
            {
                // The header byte is the field number shifted left by three, OR the wire type.
                // Field 1 with length-delimited type 2 gives 1<<3|2 = 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem sets up the length prefix for the element and EndSubItem completes
                // it once the nested Write has emitted the element's bytes.
                SubItemToken token = ProtoWriter.StartSubItem(elemental, writer);
                Write(elemental, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::PBMessage.PBFightElemental fighting = obj.fighting;
        // When fighting is null, field 2 is left out entirely and the reader keeps whatever its
        // object already holds there.
        if (fighting != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(fighting, writer);
            Write(fighting, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        List<global::PBMessage.PBPair> skill_pool = obj.skill_pool;
        if (skill_pool != null)
        {
            foreach (global::PBMessage.PBPair pair in skill_pool)
            {
                // skill_pool follows the same per-element pattern under field 3, whose header byte
                // is 3<<3|2 = 0x1A.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(pair, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        int ele1cd = obj.ele1cd;
        // Written even when zero. Worked example: ele1cd = 0 gives bytes 0x20 0x00, and ele1cd =
        // 300 gives 0x20 0xAC 0x02. A negative value is sign-extended and takes a ten-byte varint.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ele1cd, writer);
        int ele2cd = obj.ele2cd;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ele2cd, writer);
        int tujianLv = obj.tujianLv;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tujianLv, writer);
        int tujianExp = obj.tujianExp;
        // tujianExp closes the scalar block as field 7, header byte 7<<3|0 = 0x38.
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tujianExp, writer);
        List<global::PBMessage.PBPair> tujianFetters = obj.tujianFetters;
        if (tujianFetters != null)
        {
            foreach (global::PBMessage.PBPair pair2 in tujianFetters)
            {
                // Field 8 length-delimited has header byte 8<<3|2 = 0x42.
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(pair2, writer);
                Write(pair2, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // Extension data goes last, so unknown fields captured by Read are emitted after all the
        // known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The nested if chain works as a switch on field numbers 1 to 8, and fields may arrive in any
    /// order. For scalar fields the last occurrence wins: field 4 arriving first as 5 and then as 9
    /// leaves ele1cd at 9. Repeated fields add items, and field 2 merges into the existing nested
    /// object.
    /// </summary>
    private static global::PBMessage.Get_Elementals_response Read(global::PBMessage.Get_Elementals_response obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            // Any number outside 1 to 8 lands here and is kept as
                                            // extension data.
                                            if (obj == null)
                                            {
                                                obj = new global::PBMessage.Get_Elementals_response();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            reader.AppendExtensionData(obj);
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                obj = new global::PBMessage.Get_Elementals_response();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            // tujianFetters entries are read one sub-item per
                                            // element, in the same run-based loop as the other
                                            // repeated fields.
                                            List<global::PBMessage.PBPair> tujianFetters = obj.tujianFetters;
                                            if (tujianFetters == null)
                                            {
                                                tujianFetters = new List<global::PBMessage.PBPair>();
                                            }
                                            // As with field 1, only consecutive field-8 headers
                                            // are consumed here. A field-8 run that comes again
                                            // after other fields is read by a later pass through
                                            // the outer loop.
                                            int fieldNumber = reader.FieldNumber;
                                            do
                                            {
                                                List<global::PBMessage.PBPair> list2 = tujianFetters;
                                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                                global::PBMessage.PBPair item = Read((global::PBMessage.PBPair)null, reader);
                                                ProtoReader.EndSubItem(token, reader);
                                                list2.Add(item);
                                            }
                                            while (reader.TryReadFieldHeader(fieldNumber));
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            obj = new global::PBMessage.Get_Elementals_response();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        // ReadInt32 decodes a varint, which is the form Write uses
                                        // for fields 4 to 7.
                                        obj.tujianExp = reader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        obj = new global::PBMessage.Get_Elementals_response();
                                        ProtoReader.NoteObject(obj, reader);
                                    }
                                    // tujianLv (field 6) is plain assignment, so a repeated
                                    // occurrence overwrites the earlier value.
                                    obj.tujianLv = reader.ReadInt32();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    obj = new global::PBMessage.Get_Elementals_response();
                                    ProtoReader.NoteObject(obj, reader);
                                }
                                // ele2cd (field 5) is plain assignment, so a repeated occurrence
                                // overwrites the earlier value.
                                obj.ele2cd = reader.ReadInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                obj = new global::PBMessage.Get_Elementals_response();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            // ele1cd (field 4) is plain assignment, so a repeated occurrence
                            // overwrites the earlier value.
                            obj.ele1cd = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new global::PBMessage.Get_Elementals_response();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        List<global::PBMessage.PBPair> skill_pool = obj.skill_pool;
                        if (skill_pool == null)
                        {
                            skill_pool = new List<global::PBMessage.PBPair>();
                        }
                        // Field 3 (skill_pool) uses the same run-of-equal-headers loop, and each
                        // entry is decoded into a fresh PBPair.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<global::PBMessage.PBPair> list4 = skill_pool;
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            global::PBMessage.PBPair item = Read((global::PBMessage.PBPair)null, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            list4.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new global::PBMessage.Get_Elementals_response();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Unlike the repeated fields, the current fighting value is passed into Read
                    // so the nested fields merge into it. A second field-2 entry therefore updates
                    // the same object instead of replacing it.
                    global::PBMessage.PBFightElemental fighting = obj.fighting;
                    SubItemToken token3 = ProtoReader.StartSubItem(reader);
                    global::PBMessage.PBFightElemental item = Read(fighting, reader);
                    ProtoReader.EndSubItem(token3, reader);
                    global::PBMessage.PBFightElemental element3 = item;
                    // The assignment happens only when the nested Read gives back an object, so a
                    // null result never clears an existing fighting value.
                    if (element3 != null)
                    {
                        obj.fighting = element3;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_Elementals_response();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<global::PBMessage.PBElemental> elementals = obj.elementals;
                if (elementals == null)
                {
                    elementals = new List<global::PBMessage.PBElemental>();
                }
                // Field 1 entries are read in runs of consecutive headers, and each entry is
                // decoded from its own bounded sub-item.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::PBMessage.PBElemental> list = elementals;
                    SubItemToken token4 = ProtoReader.StartSubItem(reader);
                    global::PBMessage.PBElemental item = Read((global::PBMessage.PBElemental)null, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // With no fields at all, the result is a default instance, not null.
        if (obj == null)
        {
            obj = new global::PBMessage.Get_Elementals_response();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// A single repeated field: each PBEquipSlot is written under field 1 as its own
    /// length-delimited entry. A null list produces only the extension data.
    /// </summary>
    private static void Write(global::PBMessage.Get_equipslot_response obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.Get_equipslot_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Get_equipslot_response), obj.GetType());
        }
        List<global::PBMessage.PBEquipSlot> equipSlot = obj.equipSlot;
        if (equipSlot != null)
        {
            // The list order is the wire order, and Read adds items back in the order they arrive.
            foreach (global::PBMessage.PBEquipSlot slot in equipSlot)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(slot, writer);
                Write(slot, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the equipSlot entries from field 1. Every other field goes to extension data.
    /// </summary>
    private static global::PBMessage.Get_equipslot_response Read(global::PBMessage.Get_equipslot_response obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_equipslot_response();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_equipslot_response();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<global::PBMessage.PBEquipSlot> equipSlot = obj.equipSlot;
                if (equipSlot == null)
                {
                    equipSlot = new List<global::PBMessage.PBEquipSlot>();
                }
                // Consecutive field-1 headers are consumed together, and each one is followed by a
                // length-prefixed PBEquipSlot.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::PBMessage.PBEquipSlot> list = equipSlot;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::PBMessage.PBEquipSlot item = Read((global::PBMessage.PBEquipSlot)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty message still yields a constructed object.
        if (obj == null)
        {
            obj = new global::PBMessage.Get_equipslot_response();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// One int field, type, written as field 1 every time, so even a zero value costs two bytes:
    /// 0x08 0x00.
    /// </summary>
    private static void Write(global::PBMessage.Get_friend_list_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.Get_friend_list_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Get_friend_list_request), obj.GetType());
        }
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets type, and a repeated field 1 overwrites it. Anything else is stored as
    /// extension data.
    /// </summary>
    private static global::PBMessage.Get_friend_list_request Read(global::PBMessage.Get_friend_list_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_friend_list_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_friend_list_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The varint is decoded as a 32-bit value to match WriteInt32 on the write side.
                obj.type = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new global::PBMessage.Get_friend_list_request();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes type (field 1) always, then each PBFriend as a field-2 entry, then value2 (field 3)
    /// only when non-zero.
    /// </summary>
    private static void Write(global::PBMessage.Get_friend_list_response obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.Get_friend_list_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Get_friend_list_response), obj.GetType());
        }
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        List<global::PBMessage.PBFriend> values = obj.values;
        if (values != null)
        {
            foreach (global::PBMessage.PBFriend friend in values)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(friend, writer);
                Write(friend, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int value2 = obj.value2;
        // Unlike type, a zero value2 is left off the wire, so after a round trip the reader's
        // value2 is whatever its newly constructed object holds.
        if (value2 != 0)
        {
            // Field 3 varint header byte is 3<<3|0 = 0x18. For example, value2 = 5 gives 0x18
            // 0x05.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 and 3 are scalar assignments where the last occurrence wins. Field 2 reads PBFriend
    /// entries in runs, and other numbers go to extension data.
    /// </summary>
    private static global::PBMessage.Get_friend_list_response Read(global::PBMessage.Get_friend_list_response obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj == null)
                        {
                            obj = new global::PBMessage.Get_friend_list_response();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new global::PBMessage.Get_friend_list_response();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        obj.value2 = reader.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new global::PBMessage.Get_friend_list_response();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<global::PBMessage.PBFriend> values = obj.values;
                    if (values == null)
                    {
                        values = new List<global::PBMessage.PBFriend>();
                    }
                    // Consecutive field-2 headers are consumed inside this loop, each followed by
                    // its own length-prefixed friend entry.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::PBMessage.PBFriend> list2 = values;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::PBMessage.PBFriend item = Read((global::PBMessage.PBFriend)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list2.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_friend_list_response();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.type = reader.ReadInt32();
            }
        }
        // An empty message returns a default instance.
        if (obj == null)
        {
            obj = new global::PBMessage.Get_friend_list_response();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes id as field 1 unconditionally. For example, id = 7 gives 0x08 0x07.
    /// </summary>
    private static void Write(global::PBMessage.get_fund_reward_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.get_fund_reward_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.get_fund_reward_request), obj.GetType());
        }
        int num1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets id, and other numbers are kept as extension data. An empty payload still
    /// returns an instance.
    /// </summary>
    private static global::PBMessage.get_fund_reward_request Read(global::PBMessage.get_fund_reward_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.get_fund_reward_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.get_fund_reward_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.id = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new global::PBMessage.get_fund_reward_request();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Same single-field shape as the fund reward request: id goes out as field 1 even when zero.
    /// </summary>
    private static void Write(global::PBMessage.Get_online_reward_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.Get_online_reward_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Get_online_reward_request), obj.GetType());
        }
        int num1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets id, and a repeat overwrites it. Unknown numbers are appended to extension data.
    /// </summary>
    private static global::PBMessage.Get_online_reward_request Read(global::PBMessage.Get_online_reward_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_online_reward_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_online_reward_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.id = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new global::PBMessage.Get_online_reward_request();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes type as field 1 and then id as field 2, both always present. For example, type 2 and
    /// id 10 give 0x08 0x02 0x10 0x0A.
    /// </summary>
    private static void Write(global::PBMessage.Get_Reward_Back_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.Get_Reward_Back_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Get_Reward_Back_request), obj.GetType());
        }
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        int num1 = obj.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets type and field 2 sets id, accepted in either order. Anything else is kept as
    /// extension data.
    /// </summary>
    private static global::PBMessage.Get_Reward_Back_request Read(global::PBMessage.Get_Reward_Back_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new global::PBMessage.Get_Reward_Back_request();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new global::PBMessage.Get_Reward_Back_request();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.id = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_Reward_Back_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.type = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new global::PBMessage.Get_Reward_Back_request();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// role_id is a 64-bit varint under field 1. Small values stay short: role_id = 1 gives 0x08
    /// 0x01. Large or negative values can take up to ten bytes.
    /// </summary>
    private static void Write(global::PBMessage.get_role_info_in_rank_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.get_role_info_in_rank_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.get_role_info_in_rank_request), obj.GetType());
        }
        long num1 = obj.role_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is read with ReadInt64 to keep the full 64-bit range, and other numbers go to
    /// extension data.
    /// </summary>
    private static global::PBMessage.get_role_info_in_rank_request Read(global::PBMessage.get_role_info_in_rank_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.get_role_info_in_rank_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.get_role_info_in_rank_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.role_id = reader.ReadInt64();
            }
        }
        if (obj == null)
        {
            obj = new global::PBMessage.get_role_info_in_rank_request();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// arena_win_num (field 1) is always written. arena_sign (field 2) is written only when
    /// non-null, so an empty string is still sent as 0x12 0x00 while null sends nothing.
    /// </summary>
    private static void Write(global::PBMessage.get_role_info_in_rank_response obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.get_role_info_in_rank_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.get_role_info_in_rank_response), obj.GetType());
        }
        int arena_win_num = obj.arena_win_num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(arena_win_num, writer);
        string arena_sign = obj.arena_sign;
        if (arena_sign != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(arena_sign, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets arena_win_num and field 2 sets arena_sign. Unknown numbers are kept as
    /// extension data.
    /// </summary>
    private static global::PBMessage.get_role_info_in_rank_response Read(global::PBMessage.get_role_info_in_rank_response obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new global::PBMessage.get_role_info_in_rank_response();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new global::PBMessage.get_role_info_in_rank_response();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string str = reader.ReadString();
                    // The guard means a null string read never overwrites an existing arena_sign.
                    if (str != null)
                    {
                        obj.arena_sign = str;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.get_role_info_in_rank_response();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.arena_win_num = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new global::PBMessage.get_role_info_in_rank_response();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// guid is written as a 64-bit varint under field 1 every time. A zero guid still sends 0x08
    /// 0x00.
    /// </summary>
    private static void Write(global::PBMessage.Get_role_info_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.Get_role_info_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Get_role_info_request), obj.GetType());
        }
        long guid = obj.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets guid through ReadInt64, and a repeated field 1 overwrites it. Other numbers are
    /// kept as extension data, and an empty payload returns a default instance.
    /// </summary>
    private static global::PBMessage.Get_role_info_request Read(global::PBMessage.Get_role_info_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_role_info_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new global::PBMessage.Get_role_info_request();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.guid = reader.ReadInt64();
            }
        }
        if (obj == null)
        {
            obj = new global::PBMessage.Get_role_info_request();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}

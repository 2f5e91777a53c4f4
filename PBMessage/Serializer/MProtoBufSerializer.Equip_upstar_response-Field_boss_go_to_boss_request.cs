/*
 * Encodes and decodes a set of PBMessage types in protocol buffer wire format for a protobuf-net
 * TypeModel, with one static Write and one static Read overload per message type, chosen by
 * parameter type. Each Write first checks the exact runtime type. It then emits every known field
 * in ascending field-number order and finishes by replaying unknown fields kept from an earlier
 * read. Each Read loops over field headers until the reader reports none left, creating the target
 * on first need and routing known numbers to members. Unrecognised numbers are kept as extension
 * data. Nested PBPair entries travel as length-delimited sub-items, and every PBPair Write or Read
 * call sits between a StartSubItem and an EndSubItem call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MProtoBufSerializer : TypeModel {
    /// <summary>
    /// Serialises Equip_upstar_response as two int32 varints, fields 1 and 2. Both are written even
    /// when zero, so up_star_result 0 and up_star_pro 5 encode as 0x08 0x00 0x10 0x05 rather than
    /// dropping the zero.
    /// </summary>
    private static void Write(PBMessage.Equip_upstar_response obj, ProtoWriter writer) {
        // Exact-type guard: an instance of a derived type throws here instead of being written
        // with only this type's fields; every Write in this class opens with the same check.
        if ((object)obj.GetType() != (object)typeof (PBMessage.Equip_upstar_response)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Equip_upstar_response), obj.GetType()); }
        {
            int value = obj.up_star_result;
            // The header goes before the payload. Under protobuf int32 rules a negative value is
            // written as a ten-byte sign-extended varint, so -1 costs ten bytes after the tag.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.up_star_pro;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        // Replays fields this object picked up as extension data when it was read, so a message
        // read and sent again keeps them; they follow the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges fields into obj when the caller passes one, or builds a new instance when obj is
    /// null; the result is never null. If a scalar field appears twice on the wire, the later value
    /// overwrites the earlier one.
    /// </summary>
    private static PBMessage.Equip_upstar_response Read(PBMessage.Equip_upstar_response obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the data or of the enclosing sub-item, which
        // ends the loop; any real header has a positive field number and keeps it going.
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
                case 1: {
                    // The lazy creation is repeated in every branch because whichever field
                    // arrives first must find a live object; NoteObject registers the new instance
                    // with the reader before any member is set.
                    if ((object)obj == null) {
                         PBMessage.Equip_upstar_response __newObj = new PBMessage.Equip_upstar_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.up_star_result = value;
                    continue;
                }
                case 2: {
                    if ((object)obj == null) {
                         PBMessage.Equip_upstar_response __newObj = new PBMessage.Equip_upstar_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.up_star_pro = value;
                    continue;
                }
                // Any field number other than 1 or 2 lands here and is not thrown away.
                default:
                    if ((object)obj == null) {
                         PBMessage.Equip_upstar_response __newObj = new PBMessage.Equip_upstar_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    // AppendExtensionData consumes the field's payload and stores it on obj, so
                    // the loop resumes at the next header and a later Write can emit the field
                    // again.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Reached only when no field was read at all, such as an empty message body; a fresh
        // instance is returned instead of null.
        if ((object)obj == null) {
             PBMessage.Equip_upstar_response __newObj = new PBMessage.Equip_upstar_response();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Writes id as field 1, each lock_attr entry as its own field 2 varint, then equip_area as
    /// field 3. A null lock_attr and an empty one both write nothing for field 2, so the receiver
    /// cannot tell them apart.
    /// </summary>
    private static void Write(PBMessage.Equip_xilian_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Equip_xilian_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Equip_xilian_request), obj.GetType()); }
        {
            int value = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        if(obj.lock_attr != null) {
            List<int> __list = obj.lock_attr;
            foreach(var value in __list) { 
                // Unpacked encoding: every element carries its own header, so lock_attr [3, 7]
                // becomes 0x10 0x03 0x10 0x07 and not one length-prefixed block.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            int value = obj.equip_area;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same merge-or-create rules as the other Read overloads; field 2 is accepted in
    /// both packed and unpacked form, since a sender may use either.
    /// </summary>
    private static PBMessage.Equip_xilian_request Read(PBMessage.Equip_xilian_request obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Equip_xilian_request __newObj = new PBMessage.Equip_xilian_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.id = value;
                    continue;
                }
                case 2: {
                    if ((object)obj == null) {
                         PBMessage.Equip_xilian_request __newObj = new PBMessage.Equip_xilian_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    // Starts from the list already on obj when there is one, so reading into an
                    // existing object appends to its lock_attr entries rather than clearing them.
                    List<int> __list = obj.lock_attr;
                    if(__list == null) { 
                        __list = new List<int>();
                    }
                    // Wire type String on a numeric repeated field means the packed form: one
                    // length-prefixed block of varints, e.g. 0x12 0x02 0x03 0x07 for [3, 7], where
                    // 0x12 is (2 << 3) | 2.
                    if (reader.WireType == WireType.String) {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue turns false once the block's declared length is used up, so
                        // the loop reads exactly the values inside it.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            __list.Add(reader.ReadInt32());
                        }
                        // EndSubItem must get the token returned by StartSubItem, so the reader
                        // returns to the outer message exactly at the end of the block.
                        ProtoReader.EndSubItem(token, reader);
                    }   else {
                        // value is reused here to hold the current field number, 2, for the repeat
                        // check below.
                        value = reader.FieldNumber;
                        // Reads one varint per header. TryReadFieldHeader consumes the next header
                        // only if it is field 2 again, so a run of 0x10 entries is gathered in one
                        // pass and any other header is left for the outer loop.
                        do {
                            __list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(value));
                    }
                    continue;
                }
                case 3: {
                    if ((object)obj == null) {
                         PBMessage.Equip_xilian_request __newObj = new PBMessage.Equip_xilian_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.equip_area = value;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Equip_xilian_request __newObj = new PBMessage.Equip_xilian_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Equip_xilian_request __newObj = new PBMessage.Equip_xilian_request();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Writes each attr pair as a length-delimited field 1 (tag 0x0A) whose body holds the pair's
    /// own fields; a null attr writes no field 1 at all.
    /// </summary>
    private static void Write(PBMessage.Equip_xilian_response obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Equip_xilian_response)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Equip_xilian_response), obj.GetType()); }
        if(obj.attr != null) {
            List<PBMessage.PBPair> __list = obj.attr;
            foreach(var item in __list) { 
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens the length-prefixed frame for item, the nested Write fills
                // it, and EndSubItem closes it with the right length, so these three calls must
                // stay together and in this order.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Collects field 1 sub-items into PBPair entries, each decoded by the PBPair overload of Read
    /// inside its own frame.
    /// </summary>
    private static PBMessage.Equip_xilian_response Read(PBMessage.Equip_xilian_response obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Equip_xilian_response __newObj = new PBMessage.Equip_xilian_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    // As with the int lists, entries go onto the list obj already holds when there
                    // is one, so existing attr entries are kept.
                    List<PBMessage.PBPair> __list = obj.attr;
                    if(__list == null) { 
                        __list = new List<PBMessage.PBPair>();
                    }
                    {
                        // The number is captured before the loop because TryReadFieldHeader
                        // compares the next header against it and continues only while field 1
                        // repeats.
                        int __fieldNumber = reader.FieldNumber;
                        do {
                            List<PBMessage.PBPair> target = __list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // No existing object is passed, so each entry is read on its own and
                            // never merged into an earlier one.
                            PBMessage.PBPair item = Read((PBMessage.PBPair)null, reader);
                            // EndSubItem restores the outer message's limit after the nested Read
                            // stopped at the frame's end, so the next header read belongs to this
                            // message again.
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(__fieldNumber));
                    }
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Equip_xilian_response __newObj = new PBMessage.Equip_xilian_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Equip_xilian_response __newObj = new PBMessage.Equip_xilian_response();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Two int32 varints, id as field 1 and hole_id as field 2, both always written, then any kept
    /// extension data.
    /// </summary>
    private static void Write(PBMessage.EquipHole_remove_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.EquipHole_remove_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.EquipHole_remove_request), obj.GetType()); }
        {
            int value = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.hole_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads id and hole_id; a field absent from the input keeps the value obj already had, or the
    /// value a new instance starts with.
    /// </summary>
    private static PBMessage.EquipHole_remove_request Read(PBMessage.EquipHole_remove_request obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.EquipHole_remove_request __newObj = new PBMessage.EquipHole_remove_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.id = value;
                    continue;
                }
                case 2: {
                    if ((object)obj == null) {
                         PBMessage.EquipHole_remove_request __newObj = new PBMessage.EquipHole_remove_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.hole_id = value;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.EquipHole_remove_request __newObj = new PBMessage.EquipHole_remove_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.EquipHole_remove_request __newObj = new PBMessage.EquipHole_remove_request();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Three int32 varints in field order 1, 2, 3: id, hole_id and itemId. For example, itemId 300
    /// encodes as 0x18 0xAC 0x02: the low seven bits 0x2C gain the continue bit, then 300 &gt;&gt;
    /// 7 gives 2.
    /// </summary>
    private static void Write(PBMessage.EquipHole_set_stone_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.EquipHole_set_stone_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.EquipHole_set_stone_request), obj.GetType()); }
        {
            int value = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.hole_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.itemId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Dispatch is per header, so the three fields may arrive in any order and each case reads
    /// exactly one varint.
    /// </summary>
    private static PBMessage.EquipHole_set_stone_request Read(PBMessage.EquipHole_set_stone_request obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.EquipHole_set_stone_request __newObj = new PBMessage.EquipHole_set_stone_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.id = value;
                    continue;
                }
                case 2: {
                    if ((object)obj == null) {
                         PBMessage.EquipHole_set_stone_request __newObj = new PBMessage.EquipHole_set_stone_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.hole_id = value;
                    continue;
                }
                case 3: {
                    if ((object)obj == null) {
                         PBMessage.EquipHole_set_stone_request __newObj = new PBMessage.EquipHole_set_stone_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.itemId = value;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.EquipHole_set_stone_request __newObj = new PBMessage.EquipHole_set_stone_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.EquipHole_set_stone_request __newObj = new PBMessage.EquipHole_set_stone_request();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// fashion_id as field 1 and type as field 2, both int32 varints.
    /// </summary>
    private static void Write(PBMessage.Fashion_Buy_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Fashion_Buy_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Fashion_Buy_request), obj.GetType()); }
        {
            int value = obj.fashion_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1 and 2 map to fashion_id and type; every other number is kept as extension data.
    /// </summary>
    private static PBMessage.Fashion_Buy_request Read(PBMessage.Fashion_Buy_request obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Buy_request __newObj = new PBMessage.Fashion_Buy_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.fashion_id = value;
                    continue;
                }
                case 2: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Buy_request __newObj = new PBMessage.Fashion_Buy_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.type = value;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Fashion_Buy_request __newObj = new PBMessage.Fashion_Buy_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Fashion_Buy_request __newObj = new PBMessage.Fashion_Buy_request();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Writes fashions unpacked, one 0x08 header per value, so a list of n ids costs n header bytes
    /// on top of the values themselves.
    /// </summary>
    private static void Write(PBMessage.Fashion_Get_All_response obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Fashion_Get_All_response)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Fashion_Get_All_response), obj.GetType()); }
        if(obj.fashions != null) {
            List<int> __list = obj.fashions;
            foreach(var value in __list) { 
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Accepts fashions in packed or unpacked form and appends to any list already on obj.
    /// </summary>
    private static PBMessage.Fashion_Get_All_response Read(PBMessage.Fashion_Get_All_response obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Get_All_response __newObj = new PBMessage.Fashion_Get_All_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    List<int> __list = obj.fashions;
                    if(__list == null) { 
                        __list = new List<int>();
                    }
                    // Packed form, e.g. 0x0A 0x02 0x05 0x06 for [5, 6], where 0x0A is (1 << 3) |
                    // 2.
                    if (reader.WireType == WireType.String) {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            __list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }   else {
                        // Unpacked run: keeps reading varints while the next header is field 1
                        // again, leaving any other header for the outer loop.
                        int __fieldNumber = reader.FieldNumber;
                        do {
                            __list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(__fieldNumber));
                    }
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Fashion_Get_All_response __newObj = new PBMessage.Fashion_Get_All_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Fashion_Get_All_response __newObj = new PBMessage.Fashion_Get_All_response();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Single int32, fashion_id, at field 1.
    /// </summary>
    private static void Write(PBMessage.Fashion_Take_Off_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Fashion_Take_Off_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Fashion_Take_Off_request), obj.GetType()); }
        {
            int value = obj.fashion_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With only one known field, every header other than 1 goes to extension data.
    /// </summary>
    private static PBMessage.Fashion_Take_Off_request Read(PBMessage.Fashion_Take_Off_request obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Take_Off_request __newObj = new PBMessage.Fashion_Take_Off_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    int value = reader.ReadInt32();
                    obj.fashion_id = value;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Fashion_Take_Off_request __newObj = new PBMessage.Fashion_Take_Off_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Fashion_Take_Off_request __newObj = new PBMessage.Fashion_Take_Off_request();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Same wire shape as Fashion_Take_Off_request, a single int32 at field 1, so the bytes alone
    /// do not tell the two messages apart; the type the caller reads into decides.
    /// </summary>
    private static void Write(PBMessage.Fashion_Take_On_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Fashion_Take_On_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Fashion_Take_On_request), obj.GetType()); }
        {
            int value = obj.fashion_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fashion_id under the same merge and lazy-create rules as the other Read overloads.
    /// </summary>
    private static PBMessage.Fashion_Take_On_request Read(PBMessage.Fashion_Take_On_request obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Take_On_request __newObj = new PBMessage.Fashion_Take_On_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    int value = reader.ReadInt32();
                    obj.fashion_id = value;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Fashion_Take_On_request __newObj = new PBMessage.Fashion_Take_On_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Fashion_Take_On_request __newObj = new PBMessage.Fashion_Take_On_request();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Two int32 positions as fields 1 and 2, then role_id as a 64-bit varint at field 3.
    /// </summary>
    private static void Write(PBMessage.Fashion_Update_response obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Fashion_Update_response)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Fashion_Update_response), obj.GetType()); }
        {
            int value = obj.fashion_pos_1;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.fashion_pos_2;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            // WriteInt64 keeps the full 64-bit value. A role_id of 2147483648, one past
            // int.MaxValue, needs five varint bytes, a value an int32 field could not hold.
            long value = obj.role_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1 and 2 share the int local; field 3 reads into its own long because role_id is
    /// 64-bit.
    /// </summary>
    private static PBMessage.Fashion_Update_response Read(PBMessage.Fashion_Update_response obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Update_response __newObj = new PBMessage.Fashion_Update_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.fashion_pos_1 = value;
                    continue;
                }
                case 2: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Update_response __newObj = new PBMessage.Fashion_Update_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.fashion_pos_2 = value;
                    continue;
                }
                case 3: {
                    if ((object)obj == null) {
                         PBMessage.Fashion_Update_response __newObj = new PBMessage.Fashion_Update_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    // ReadInt64 pairs with the WriteInt64 above, so role_id values past int range
                    // survive the round trip.
                    long longValue = reader.ReadInt64();
                    obj.role_id = longValue;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Fashion_Update_response __newObj = new PBMessage.Fashion_Update_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Fashion_Update_response __newObj = new PBMessage.Fashion_Update_response();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// type as field 1 and id as field 2, both int32 varints.
    /// </summary>
    private static void Write(PBMessage.Fast_capacity_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Fast_capacity_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Fast_capacity_request), obj.GetType()); }
        {
            int value = obj.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Maps field 1 to type and field 2 to id; a missing field leaves the member as it was.
    /// </summary>
    private static PBMessage.Fast_capacity_request Read(PBMessage.Fast_capacity_request obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Fast_capacity_request __newObj = new PBMessage.Fast_capacity_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.type = value;
                    continue;
                }
                case 2: {
                    if ((object)obj == null) {
                         PBMessage.Fast_capacity_request __newObj = new PBMessage.Fast_capacity_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    value = reader.ReadInt32();
                    obj.id = value;
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Fast_capacity_request __newObj = new PBMessage.Fast_capacity_request();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Fast_capacity_request __newObj = new PBMessage.Fast_capacity_request();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// Writes each reward pair as its own length-delimited field 1 entry, in list order.
    /// </summary>
    private static void Write(PBMessage.Field_boss_final_reward_info_response obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Field_boss_final_reward_info_response)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Field_boss_final_reward_info_response), obj.GetType()); }
        // A null reward writes no field 1, so on reading, the receiver's reward list is left as it
        // was.
        if(obj.reward != null) {
            List<PBMessage.PBPair> __list = obj.reward;
            foreach(var item in __list) { 
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reward entries arrive only as sub-items. Unlike the int lists there is no packed branch,
    /// because protobuf packs only scalar numeric values, never messages.
    /// </summary>
    private static PBMessage.Field_boss_final_reward_info_response Read(PBMessage.Field_boss_final_reward_info_response obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if ((object)obj == null) {
                         PBMessage.Field_boss_final_reward_info_response __newObj = new PBMessage.Field_boss_final_reward_info_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    List<PBMessage.PBPair> __list = obj.reward;
                    if(__list == null) { 
                        __list = new List<PBMessage.PBPair>();
                    }
                    {
                        // Consecutive field 1 entries are read in one pass; a field 1 that appears
                        // after some other field comes back into this case as a new run.
                        int __fieldNumber = reader.FieldNumber;
                        do {
                            List<PBMessage.PBPair> target = __list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PBMessage.PBPair item = Read((PBMessage.PBPair)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(__fieldNumber));
                    }
                    continue;
                }
                default:
                    if ((object)obj == null) {
                         PBMessage.Field_boss_final_reward_info_response __newObj = new PBMessage.Field_boss_final_reward_info_response();
                         ProtoReader.NoteObject(__newObj, reader);
                         obj = __newObj;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((object)obj == null) {
             PBMessage.Field_boss_final_reward_info_response __newObj = new PBMessage.Field_boss_final_reward_info_response();
             ProtoReader.NoteObject(__newObj, reader);
             obj = __newObj;
        }
        return obj;
    }
    /// <summary>
    /// One int32, type, as field 1, followed by any kept extension data.
    /// </summary>
    private static void Write(PBMessage.Field_boss_go_to_boss_request obj, ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof (PBMessage.Field_boss_go_to_boss_request)) { TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Field_boss_go_to_boss_request), obj.GetType()); }
        {
            // Written even when zero, matching every scalar field in this class.
            int value = obj.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}

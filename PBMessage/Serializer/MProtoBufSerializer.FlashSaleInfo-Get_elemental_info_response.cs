/*
 * Hand-written protobuf encode and decode routines for a set of message types, one static
 * Write/Read overload pair per type on this partial TypeModel subclass. Each Write checks that the
 * object is exactly the declared type and emits its fields in ascending field-number order. Nested
 * and repeated messages are written as length-delimited sub-items by calling the matching Write
 * overload, and each Write ends by appending any extension data. Each Read loops over field
 * headers until none remain, creates its target lazily and registers it with the reader, sends
 * unknown field numbers to extension data, and returns an instance even for an empty payload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Encodes a FlashSaleInfo as fields 1 to 7. Every int field is written even when it is zero,
    /// so a default-valued message still puts bytes on the wire. For example, stall 3 becomes
    /// header byte 8 ((1 &lt;&lt; 3) | 0 for varint) followed by the byte 3.
    /// </summary>
    private static void Write(PBMessage.FlashSaleInfo a, ProtoBuf.ProtoWriter b)
    {
        // An exact type match is required. A subclass instance could carry fields this routine has
        // no case for, so it is rejected instead of being written partially.
        if (a.GetType() != typeof(PBMessage.FlashSaleInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.FlashSaleInfo), a.GetType());
        }
        int stall = a.stall;
        // The header and the value go out as a pair in this order, because WriteInt32 encodes
        // according to the wire type given in the header just before it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(stall, b);
        // A null goods list writes nothing for field 2, which a reader cannot tell apart from an
        // empty list.
        if (a.goods != null)
        {
            foreach (PBMessage.PBPair current in a.goods)
            {
                // Each PBPair is written as its own field-2 entry, as an unpacked repeated
                // message. The String wire type means a length prefix, which StartSubItem and
                // EndSubItem fill in around the nested Write.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                // The token must go back to EndSubItem after the nested Write, so each start is
                // paired with exactly one end, in order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                MProtoBufSerializer.Write(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        int discountValue = a.discount_value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(discountValue, b);
        int originalCost = a.originalCost;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(originalCost, b);
        int presentPrice = a.presentPrice;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(presentPrice, b);
        int overTime = a.overTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(overTime, b);
        int state = a.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(state, b);
        // Unknown fields captured by an earlier Read are appended after the known ones, so a
        // message that is read and then re-written keeps fields this code has no case for.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes FlashSaleInfo fields into a, or into a new instance if a is null. Fields may arrive
    /// in any order, and if a scalar field number appears twice the later value overwrites the
    /// earlier one.
    /// </summary>
    private static PBMessage.FlashSaleInfo Read(PBMessage.FlashSaleInfo a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is used up, which ends
        // the loop. The nested ifs then pick a branch by field number.
        while ((num = b.ReadFieldHeader()) > 0)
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
                                        // Any field number other than 1 to 7 lands here and is
                                        // handed to AppendExtensionData instead of being dropped.
                                        if (a == null)
                                        {
                                            // Creation is deferred until a field is seen, and
                                            // NoteObject registers the new instance with the
                                            // reader before any value is set on it.
                                            a = new PBMessage.FlashSaleInfo();
                                            ProtoBuf.ProtoReader.NoteObject(a, b);
                                        }
                                        // The unrecognised field is consumed here, so the loop
                                        // moves on to the next header instead of meeting this one
                                        // again.
                                        b.AppendExtensionData(a);
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            a = new PBMessage.FlashSaleInfo();
                                            ProtoBuf.ProtoReader.NoteObject(a, b);
                                        }
                                        int state = b.ReadInt32();
                                        a.state = state;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        a = new PBMessage.FlashSaleInfo();
                                        ProtoBuf.ProtoReader.NoteObject(a, b);
                                    }
                                    int overTime = b.ReadInt32();
                                    a.overTime = overTime;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    a = new PBMessage.FlashSaleInfo();
                                    ProtoBuf.ProtoReader.NoteObject(a, b);
                                }
                                int presentPrice = b.ReadInt32();
                                a.presentPrice = presentPrice;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new PBMessage.FlashSaleInfo();
                                ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            int originalCost = b.ReadInt32();
                            a.originalCost = originalCost;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new PBMessage.FlashSaleInfo();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        int discount_value = b.ReadInt32();
                        a.discount_value = discount_value;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new PBMessage.FlashSaleInfo();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // A null goods list is replaced by a fresh list before any elements are added
                    // to it.
                    List<PBMessage.PBPair> goods = a.goods;
                    if (goods == null)
                    {
                        goods = new List<PBMessage.PBPair>();
                    }
                    // The field number is remembered so the loop can keep consuming consecutive
                    // field-2 entries. TryReadFieldHeader advances only when the next header has
                    // that same number; otherwise it leaves the header for the outer loop.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        // StartSubItem reads the element's length prefix and confines the reader
                        // to those bytes until EndSubItem.
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Each element is read into a fresh PBPair (a null target), and the
                        // sub-item bounds make the nested Read stop at the end of the element.
                        PBMessage.PBPair item = MProtoBufSerializer.Read((PBMessage.PBPair)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        goods.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.FlashSaleInfo();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int stall = b.ReadInt32();
                a.stall = stall;
            }
        }
        // An input with no fields never enters the loop, so the object is created here and the
        // caller always gets a non-null result.
        if (a == null)
        {
            a = new PBMessage.FlashSaleInfo();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Forge_request as field 1 (int) and field 2 (bool as a varint). Both are written
    /// unconditionally, so 0 and false still appear on the wire.
    /// </summary>
    private static void Write(PBMessage.Forge_request a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Forge_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Forge_request), a.GetType());
        }
        int equipOnlyId = a.equip_only_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(equipOnlyId, b);
        // The bool is sent as a varint, so true becomes 1 and false becomes 0.
        bool isUseStoneForSkill = a.is_use_stone_for_skill;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(isUseStoneForSkill, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Forge_request. Field 1 fills equip_only_id, field 2 fills is_use_stone_for_skill,
    /// and anything else goes to extension data.
    /// </summary>
    private static PBMessage.Forge_request Read(PBMessage.Forge_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        a = new PBMessage.Forge_request();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        a = new PBMessage.Forge_request();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    bool is_use_stone_for_skill = b.ReadBoolean();
                    a.is_use_stone_for_skill = is_use_stone_for_skill;
                }
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Forge_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int equip_only_id = b.ReadInt32();
                a.equip_only_id = equip_only_id;
            }
        }
        if (a == null)
        {
            a = new PBMessage.Forge_request();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Forge_response as a single int in field 1, written even when it is zero, followed by
    /// any extension data.
    /// </summary>
    private static void Write(PBMessage.Forge_response a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Forge_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Forge_response), a.GetType());
        }
        int equipOnlyId = a.equip_only_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(equipOnlyId, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Forge_response. Field 1 sets equip_only_id; every other number, including 2 and
    /// above, is kept as extension data.
    /// </summary>
    private static PBMessage.Forge_response Read(PBMessage.Forge_response a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new PBMessage.Forge_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Forge_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int equip_only_id = b.ReadInt32();
                a.equip_only_id = equip_only_id;
            }
        }
        if (a == null)
        {
            a = new PBMessage.Forge_response();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Function_Push_Remove_response as one always-written int, id, in field 1.
    /// </summary>
    private static void Write(PBMessage.Function_Push_Remove_response a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Function_Push_Remove_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Function_Push_Remove_response), a.GetType());
        }
        int id = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(id, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Function_Push_Remove_response with the same shape as the other single-field readers:
    /// lazy creation, field 1 into id, and the rest into extension data.
    /// </summary>
    private static PBMessage.Function_Push_Remove_response Read(PBMessage.Function_Push_Remove_response a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new PBMessage.Function_Push_Remove_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Function_Push_Remove_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int id = b.ReadInt32();
                a.id = id;
            }
        }
        if (a == null)
        {
            a = new PBMessage.Function_Push_Remove_response();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes fund_response with ints in fields 1 to 3 and 6, repeated PBPair messages in field 4,
    /// and repeated ints in field 5, all in ascending field order.
    /// </summary>
    private static void Write(PBMessage.fund_response a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.fund_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.fund_response), a.GetType());
        }
        int fundId = a.fund_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(fundId, b);
        int price = a.price;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(price, b);
        int boughtGot = a.boughtGot;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(boughtGot, b);
        // Each reward entry becomes a separate length-delimited field-4 sub-message, encoded by
        // the PBPair Write overload.
        if (a.reward != null)
        {
            foreach (PBMessage.PBPair current in a.reward)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                MProtoBufSerializer.Write(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // has_got_reward is written unpacked, with one field-5 header per value. A list [4, 9]
        // gives the bytes 40, 4, 40, 9, since (5 << 3) | 0 = 40.
        if (a.has_got_reward != null)
        {
            foreach (int current2 in a.has_got_reward)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(current2, b);
            }
        }
        int state = a.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(state, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes fund_response. Fields 1, 2, 3 and 6 are single ints, field 4 is a run of PBPair
    /// sub-messages, and field 5 is a list of ints that may be packed or unpacked.
    /// </summary>
    private static PBMessage.fund_response Read(PBMessage.fund_response a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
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
                                    if (a == null)
                                    {
                                        a = new PBMessage.fund_response();
                                        ProtoBuf.ProtoReader.NoteObject(a, b);
                                    }
                                    b.AppendExtensionData(a);
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        a = new PBMessage.fund_response();
                                        ProtoBuf.ProtoReader.NoteObject(a, b);
                                    }
                                    int state = b.ReadInt32();
                                    a.state = state;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    a = new PBMessage.fund_response();
                                    ProtoBuf.ProtoReader.NoteObject(a, b);
                                }
                                // A null has_got_reward is replaced by a new list before any
                                // values are added.
                                List<int> hasGotReward = a.has_got_reward;
                                if (hasGotReward == null)
                                {
                                    hasGotReward = new List<int>();
                                }
                                // Field 5 is accepted both packed and unpacked. A String wire type
                                // means one length-delimited block of varints; any other wire type
                                // means one value per header.
                                if (b.WireType == ProtoBuf.WireType.String)
                                {
                                    // The token bounds the loop below to this block's bytes, and
                                    // EndSubItem then returns the reader to the enclosing message.
                                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // HasSubValue stays true while bytes remain in the block. For
                                    // example, a packed block of length 2 holding 4 and 9 yields
                                    // two Adds and then stops.
                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                                    {
                                        hasGotReward.Add(b.ReadInt32());
                                    }
                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                }
                                else
                                {
                                    // In the unpacked form, consecutive field-5 headers are
                                    // consumed here in one go. A field-5 entry that comes after
                                    // some other field re-enters this branch through the outer
                                    // loop.
                                    int fieldNumber = b.FieldNumber;
                                    do
                                    {
                                        hasGotReward.Add(b.ReadInt32());
                                    }
                                    while (b.TryReadFieldHeader(fieldNumber));
                                }
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new PBMessage.fund_response();
                                ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            List<PBMessage.PBPair> reward = a.reward;
                            if (reward == null)
                            {
                                reward = new List<PBMessage.PBPair>();
                            }
                            // Consecutive field-4 entries are read in this do-while, each one
                            // bounded by its own length prefix.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                PBMessage.PBPair item = MProtoBufSerializer.Read((PBMessage.PBPair)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                reward.Add(item);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new PBMessage.fund_response();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        int boughtGot = b.ReadInt32();
                        a.boughtGot = boughtGot;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new PBMessage.fund_response();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    int price = b.ReadInt32();
                    a.price = price;
                }
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.fund_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int fund_id = b.ReadInt32();
                a.fund_id = fund_id;
            }
        }
        if (a == null)
        {
            a = new PBMessage.fund_response();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Get_bag_request as one int, type, in field 1.
    /// </summary>
    private static void Write(PBMessage.Get_bag_request a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Get_bag_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_bag_request), a.GetType());
        }
        int type = a.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(type, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Get_bag_request. Field 1 goes into type and other numbers go to extension data; a
    /// new instance is created if none was supplied.
    /// </summary>
    private static PBMessage.Get_bag_request Read(PBMessage.Get_bag_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new PBMessage.Get_bag_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Get_bag_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int type = b.ReadInt32();
                a.type = type;
            }
        }
        if (a == null)
        {
            a = new PBMessage.Get_bag_request();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Get_bag_response with type in field 1, then the nested container in field 2 only
    /// when the container is not null.
    /// </summary>
    private static void Write(PBMessage.Get_bag_response a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Get_bag_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_bag_response), a.GetType());
        }
        int type = a.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(type, b);
        PBMessage.PBContainer container = a.container;
        // A null container is omitted entirely, so a reader sees no field 2 and leaves its own
        // container as it was.
        if (container != null)
        {
            // Field 2 with the String wire type gives header byte 18 ((2 << 3) | 2), followed by
            // the container's length and bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(container, b);
            MProtoBufSerializer.Write(container, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Get_bag_response. Field 2 is read into any existing container instead of replacing
    /// it.
    /// </summary>
    private static PBMessage.Get_bag_response Read(PBMessage.Get_bag_response a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        a = new PBMessage.Get_bag_response();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        a = new PBMessage.Get_bag_response();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // The current container is passed as the Read target, so a second field-2
                    // entry in the same payload builds on the first. This matches protobuf's
                    // merging of embedded messages.
                    PBMessage.PBContainer existing = a.container;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    PBMessage.PBContainer container = MProtoBufSerializer.Read(existing, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (container != null)
                    {
                        a.container = container;
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Get_bag_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int type = b.ReadInt32();
                a.type = type;
            }
        }
        if (a == null)
        {
            a = new PBMessage.Get_bag_response();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Get_Cdk_request with the string no in field 1 as length-prefixed text, written only
    /// when no is not null.
    /// </summary>
    private static void Write(PBMessage.Get_Cdk_request a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Get_Cdk_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_Cdk_request), a.GetType());
        }
        string no = a.no;
        // Unlike the int fields in this file, a null string is skipped, so null and absent look
        // the same to a reader. An empty string is still written, as a header plus a zero length.
        if (no != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(no, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Get_Cdk_request, where field 1 supplies the no string.
    /// </summary>
    private static PBMessage.Get_Cdk_request Read(PBMessage.Get_Cdk_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new PBMessage.Get_Cdk_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Get_Cdk_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                string text = b.ReadString();
                if (text != null)
                {
                    a.no = text;
                }
            }
        }
        if (a == null)
        {
            a = new PBMessage.Get_Cdk_request();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Get_Cdk_response as the int itemId in field 1, which is always written.
    /// </summary>
    private static void Write(PBMessage.Get_Cdk_response a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Get_Cdk_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_Cdk_response), a.GetType());
        }
        int itemId = a.itemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Get_Cdk_response. Field 1 goes into itemId and other numbers go to extension data.
    /// </summary>
    private static PBMessage.Get_Cdk_response Read(PBMessage.Get_Cdk_response a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new PBMessage.Get_Cdk_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Get_Cdk_response();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int itemId = b.ReadInt32();
                a.itemId = itemId;
            }
        }
        if (a == null)
        {
            a = new PBMessage.Get_Cdk_response();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes get_charge_reward_request as three always-written ints: id in field 1, type in field
    /// 2 and charge in field 3.
    /// </summary>
    private static void Write(PBMessage.get_charge_reward_request a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.get_charge_reward_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.get_charge_reward_request), a.GetType());
        }
        int id = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(id, b);
        int type = a.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(type, b);
        int charge = a.charge;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(charge, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes get_charge_reward_request. Fields 1 to 3 map to id, type and charge, and a later
    /// duplicate overwrites the earlier value.
    /// </summary>
    private static PBMessage.get_charge_reward_request Read(PBMessage.get_charge_reward_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (a == null)
                        {
                            a = new PBMessage.get_charge_reward_request();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new PBMessage.get_charge_reward_request();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        int charge = b.ReadInt32();
                        a.charge = charge;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new PBMessage.get_charge_reward_request();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    int type = b.ReadInt32();
                    a.type = type;
                }
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.get_charge_reward_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                int id = b.ReadInt32();
                a.id = id;
            }
        }
        if (a == null)
        {
            a = new PBMessage.get_charge_reward_request();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Get_elemental_info_request as repeated ints in field 1, with one header per element.
    /// A null list writes only the extension data.
    /// </summary>
    private static void Write(PBMessage.Get_elemental_info_request a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Get_elemental_info_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_elemental_info_request), a.GetType());
        }
        if (a.elementalId != null)
        {
            // For example, elementalId [2, 7] gives the bytes 8, 2, 8, 7.
            foreach (int current in a.elementalId)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(current, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes Get_elemental_info_request. Its single field 1 is a list of ints that may arrive
    /// packed or unpacked.
    /// </summary>
    private static PBMessage.Get_elemental_info_request Read(PBMessage.Get_elemental_info_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    a = new PBMessage.Get_elemental_info_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    a = new PBMessage.Get_elemental_info_request();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                List<int> elementalId = a.elementalId;
                if (elementalId == null)
                {
                    elementalId = new List<int>();
                }
                // A String wire type marks the packed form, where one length prefix covers all the
                // values; otherwise each value has its own header.
                if (b.WireType == ProtoBuf.WireType.String)
                {
                    // The token keeps HasSubValue from reading past the packed block into the next
                    // field.
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                    {
                        elementalId.Add(b.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                }
                else
                {
                    // TryReadFieldHeader pulls in the next header only if it is field 1 again, so
                    // a run of unpacked values is read in this one do-while.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        elementalId.Add(b.ReadInt32());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
            }
        }
        if (a == null)
        {
            a = new PBMessage.Get_elemental_info_request();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes Get_elemental_info_response as repeated PBElemental sub-messages in field 1, each
    /// length-delimited and encoded by the PBElemental Write overload.
    /// </summary>
    private static void Write(PBMessage.Get_elemental_info_response a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Get_elemental_info_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_elemental_info_response), a.GetType());
        }
        if (a.elemental != null)
        {
            foreach (PBMessage.PBElemental current in a.elemental)
            {
                // Each element gets its own field-1 header with the String wire type ((1 << 3) | 2
                // = 10), then a length prefix that the sub-item token fills in.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                MProtoBufSerializer.Write(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // The extension data comes last, after every elemental entry has been written.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}

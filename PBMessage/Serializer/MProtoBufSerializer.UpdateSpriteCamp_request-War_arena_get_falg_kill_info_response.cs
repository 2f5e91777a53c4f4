/*
 * Converts a group of message classes to and from the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel. Every Write
 * overload first rejects subclasses, then emits each field as a numbered header followed by its
 * value, wraps message-typed fields in length-prefixed sub-items by calling the matching Write
 * overload, and ends by replaying stored unknown fields. Every Read overload loops over field
 * headers until the reader returns 0 and dispatches on the field number. It fills the instance
 * passed in, or creates one on first use and registers it with the reader, and it keeps
 * unrecognised field numbers as extension data. Nested and repeated messages are read by calling
 * the matching Read overload between StartSubItem and EndSubItem.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Writes guid as field 1 (64-bit varint) and camp as field 2 (32-bit varint), both always,
    /// even when zero. For example, guid 5 and camp 2 produce the bytes 08 05 10 02, where 08 is (1
    /// &lt;&lt; 3) | 0 and 10 is (2 &lt;&lt; 3) | 0.
    /// </summary>
    private static void Write(PBMessage.UpdateSpriteCamp_request a, ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass instance throws here, because this method
        // would silently drop any fields that the subclass adds.
        if (a.GetType() != typeof(PBMessage.UpdateSpriteCamp_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.UpdateSpriteCamp_request), a.GetType());
        }
        long guid = a.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // A negative value is sign-extended to 64 bits before varint encoding, so it always takes
        // ten bytes on the wire.
        ProtoWriter.WriteInt64(guid, b);
        int camp = a.camp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(camp, b);
        // Writes back any unknown fields that an earlier Read stored on this object, so fields
        // this model does not know about survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges the fields of one message into a, or into a new instance when a is null, and returns
    /// the filled object. Fields may arrive in any order. When a field number repeats, the later
    /// value overwrites the earlier one.
    /// </summary>
    private static PBMessage.UpdateSpriteCamp_request Read(PBMessage.UpdateSpriteCamp_request a, ProtoReader b)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing length-prefixed
        // sub-item, which ends the loop.
        while ((field = b.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    // The instance is created only when the first field arrives. A caller that
                    // passes an existing object keeps it, and its fields are updated in place.
                    if (a == null)
                    {
                        PBMessage.UpdateSpriteCamp_request o = new PBMessage.UpdateSpriteCamp_request();
                        // Registers the new instance with the reader, which keeps track of the
                        // objects it has created.
                        ProtoReader.NoteObject(o, b);
                        a = o;
                    }
                    // Field numbers other than 1 and 2 are not discarded. Their raw bytes are
                    // stored on the object as extension data, and Write emits them again later.
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.UpdateSpriteCamp_request o2 = new PBMessage.UpdateSpriteCamp_request();
                        ProtoReader.NoteObject(o2, b);
                        a = o2;
                    }
                    int num = b.ReadInt32();
                    a.camp = num;
                }
            }
            else
            {
                if (a == null)
                {
                    PBMessage.UpdateSpriteCamp_request o3 = new PBMessage.UpdateSpriteCamp_request();
                    ProtoReader.NoteObject(o3, b);
                    a = o3;
                }
                long num2 = b.ReadInt64();
                a.guid = num2;
            }
        }
        // An empty message produces no headers at all, so an instance is created here. As a
        // result, the method never returns null.
        if (a == null)
        {
            PBMessage.UpdateSpriteCamp_request o4 = new PBMessage.UpdateSpriteCamp_request();
            ProtoReader.NoteObject(o4, b);
            a = o4;
        }
        return a;
    }

    /// <summary>
    /// Same layout as the request: guid as field 1 (int64) and camp as field 2 (int32), both
    /// written unconditionally. For example, guid 300 becomes 08 AC 02.
    /// </summary>
    private static void Write(PBMessage.UpdateSpriteCamp_response a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.UpdateSpriteCamp_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.UpdateSpriteCamp_response), a.GetType());
        }
        long guid = a.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(guid, b);
        int camp = a.camp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(camp, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the request reader. Field 1 goes to guid, field 2 goes to camp, and any other number
    /// is kept as extension data on the returned instance.
    /// </summary>
    private static PBMessage.UpdateSpriteCamp_response Read(PBMessage.UpdateSpriteCamp_response a, ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (a == null)
                    {
                        PBMessage.UpdateSpriteCamp_response o = new PBMessage.UpdateSpriteCamp_response();
                        ProtoReader.NoteObject(o, b);
                        a = o;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.UpdateSpriteCamp_response o2 = new PBMessage.UpdateSpriteCamp_response();
                        ProtoReader.NoteObject(o2, b);
                        a = o2;
                    }
                    int num = b.ReadInt32();
                    a.camp = num;
                }
            }
            else
            {
                if (a == null)
                {
                    PBMessage.UpdateSpriteCamp_response o3 = new PBMessage.UpdateSpriteCamp_response();
                    ProtoReader.NoteObject(o3, b);
                    a = o3;
                }
                long num2 = b.ReadInt64();
                a.guid = num2;
            }
        }
        if (a == null)
        {
            PBMessage.UpdateSpriteCamp_response o4 = new PBMessage.UpdateSpriteCamp_response();
            ProtoReader.NoteObject(o4, b);
            a = o4;
        }
        return a;
    }

    /// <summary>
    /// Writes a user record with numbers 1 to 13. Integer fields are always written. String fields
    /// are skipped when null, and some also when empty. The flag is sent only when true. The nested
    /// option state is sent as a length-prefixed sub-message.
    /// </summary>
    private static void Write(PBMessage.UserInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.UserInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.UserInfo), a.GetType());
        }
        // userId and the five int fields that follow are written even when they are zero, so the
        // reader always receives an explicit value that overwrites whatever a merged-into object
        // held.
        long userId = a.userId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(userId, b);
        string userName = a.userName;
        // A null userName writes nothing. On reading, userName then keeps the value the target
        // object already has. An empty string, by contrast, is still written as header 12 followed
        // by length 00.
        if (userName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(userName, b);
        }
        int job = a.job;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(job, b);
        int vipLevel = a.vipLevel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(vipLevel, b);
        int lv = a.level;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(lv, b);
        int diamond = a.diamond;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(diamond, b);
        int userCapacity = a.userCapacity;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(userCapacity, b);
        string registerDate = a.registerDate;
        if (registerDate != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            ProtoWriter.WriteString(registerDate, b);
        }
        string lastRegionDate = a.lastRegionDate;
        if (lastRegionDate != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, b);
            ProtoWriter.WriteString(lastRegionDate, b);
        }
        // chatBan is emitted only when true. A false value sends nothing, so merging into an
        // object whose chatBan is already true leaves it true.
        bool chatBan = a.chatBan;
        if (chatBan)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteBoolean(chatBan, b);
        }
        string chatBanEndDate = a.chatBanEndDate;
        // Unlike registerDate and lastRegionDate, chatBanEndDate and chatBanDes are also skipped
        // when they are the empty string.
        if (chatBanEndDate != null && chatBanEndDate != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, b);
            ProtoWriter.WriteString(chatBanEndDate, b);
        }
        string chatBanDes = a.chatBanDes;
        if (chatBanDes != null && chatBanDes != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, b);
            ProtoWriter.WriteString(chatBanDes, b);
        }
        PBMessage.Request_OptionUser optionState = a.optionState;
        if (optionState != null)
        {
            // WireType.String marks a length-delimited field. StartSubItem reserves space for the
            // length prefix, the nested Write fills in the body, and EndSubItem patches in the
            // final byte count. The three calls must stay in this order.
            ProtoWriter.WriteFieldHeader(13, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(optionState, b);
            MProtoBufSerializer.Write(optionState, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a user record field by field into a, or into a new instance. String fields are
    /// assigned only when non-null. The nested option state is merged into any existing value.
    /// </summary>
    private static PBMessage.UserInfo Read(PBMessage.UserInfo a, ProtoReader b)
    {
        // The outer loop body runs exactly once. The inner loop consumes every field header, and
        // the break that follows it exits.
        while (true)
        {
            int flag;
            long num;
            string text;
            int num2;
            while ((flag = b.ReadFieldHeader()) > 0)
            {
                if (flag != 1)
                {
                    if (flag != 2)
                    {
                        if (flag == 3)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o, b);
                                a = o;
                            }
                            // num2 is shared by every 32-bit field. Each branch reads its value
                            // and assigns it right away, so no value carries over between
                            // branches.
                            num2 = b.ReadInt32();
                            a.job = num2;
                        }
                        else if (flag == 4)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o2 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o2, b);
                                a = o2;
                            }
                            num2 = b.ReadInt32();
                            a.vipLevel = num2;
                        }
                        else if (flag == 5)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o3 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o3, b);
                                a = o3;
                            }
                            num2 = b.ReadInt32();
                            a.level = num2;
                        }
                        else if (flag == 6)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o4 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o4, b);
                                a = o4;
                            }
                            num2 = b.ReadInt32();
                            a.diamond = num2;
                        }
                        else if (flag == 7)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o5 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o5, b);
                                a = o5;
                            }
                            num2 = b.ReadInt32();
                            a.userCapacity = num2;
                        }
                        else if (flag == 8)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o6 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o6, b);
                                a = o6;
                            }
                            text = b.ReadString();
                            // A null result from ReadString is not allowed to clear a value that
                            // the target object already holds.
                            if (text != null)
                            {
                                a.registerDate = text;
                            }
                        }
                        else if (flag == 9)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o7 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o7, b);
                                a = o7;
                            }
                            text = b.ReadString();
                            if (text != null)
                            {
                                a.lastRegionDate = text;
                            }
                        }
                        else if (flag == 10)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o8 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o8, b);
                                a = o8;
                            }
                            // A varint 0 sets chatBan to false, although Write never sends a false
                            // value itself.
                            bool flag2 = b.ReadBoolean();
                            a.chatBan = flag2;
                        }
                        else if (flag == 11)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o9 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o9, b);
                                a = o9;
                            }
                            text = b.ReadString();
                            if (text != null)
                            {
                                a.chatBanEndDate = text;
                            }
                        }
                        else if (flag == 12)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o10 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o10, b);
                                a = o10;
                            }
                            text = b.ReadString();
                            if (text != null)
                            {
                                a.chatBanDes = text;
                            }
                        }
                        else if (flag == 13)
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o11 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o11, b);
                                a = o11;
                            }
                            // The current optionState is handed to the nested Read, so incoming
                            // fields merge into the existing instance instead of replacing it.
                            // When it is null, the nested Read creates one.
                            PBMessage.Request_OptionUser optionState = a.optionState;
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            PBMessage.Request_OptionUser optionUser = MProtoBufSerializer.Read(optionState, b);
                            // EndSubItem checks that the nested Read stopped exactly at the
                            // sub-item's length boundary, and returns the reader to the outer
                            // message.
                            ProtoReader.EndSubItem(token, b);
                            PBMessage.Request_OptionUser request_OptionUser = optionUser;
                            // The nested Read does not return null, but the guard still prevents
                            // optionState from being set to null.
                            if (request_OptionUser != null)
                            {
                                a.optionState = request_OptionUser;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                PBMessage.UserInfo o12 = new PBMessage.UserInfo();
                                ProtoReader.NoteObject(o12, b);
                                a = o12;
                            }
                            // Numbers outside 1 to 13 are kept as extension data, so Write can
                            // reproduce them later.
                            b.AppendExtensionData(a);
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            PBMessage.UserInfo o13 = new PBMessage.UserInfo();
                            ProtoReader.NoteObject(o13, b);
                            a = o13;
                        }
                        text = b.ReadString();
                        if (text != null)
                        {
                            a.userName = text;
                        }
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.UserInfo o14 = new PBMessage.UserInfo();
                        ProtoReader.NoteObject(o14, b);
                        a = o14;
                    }
                    num = b.ReadInt64();
                    a.userId = num;
                }
            }
            break;
        }
        if (a == null)
        {
            PBMessage.UserInfo o15 = new PBMessage.UserInfo();
            ProtoReader.NoteObject(o15, b);
            a = o15;
        }
        return a;
    }

    /// <summary>
    /// Writes uuid as field 1 and itemNumber as field 3 unconditionally. itemName (field 2) is
    /// written only when it is neither null nor empty. For example, uuid 1, name "x" and count 0
    /// give 08 01 12 01 78 18 00.
    /// </summary>
    private static void Write(PBMessage.UserItemInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.UserItemInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.UserItemInfo), a.GetType());
        }
        int uuid = a.uuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(uuid, b);
        string itemName = a.itemName;
        if (itemName != null && itemName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(itemName, b);
        }
        int itemNumber = a.itemNumber;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(itemNumber, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads field 1 into uuid, 2 into itemName and 3 into itemNumber. Other numbers become
    /// extension data. The outer loop runs once and exists only to hold the inner header loop.
    /// </summary>
    private static PBMessage.UserItemInfo Read(PBMessage.UserItemInfo a, ProtoReader b)
    {
        while (true)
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
                                PBMessage.UserItemInfo o = new PBMessage.UserItemInfo();
                                ProtoReader.NoteObject(o, b);
                                a = o;
                            }
                            b.AppendExtensionData(a);
                        }
                        else
                        {
                            if (a == null)
                            {
                                PBMessage.UserItemInfo o2 = new PBMessage.UserItemInfo();
                                ProtoReader.NoteObject(o2, b);
                                a = o2;
                            }
                            int num2 = b.ReadInt32();
                            a.itemNumber = num2;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            PBMessage.UserItemInfo o3 = new PBMessage.UserItemInfo();
                            ProtoReader.NoteObject(o3, b);
                            a = o3;
                        }
                        // Field 2 is length-delimited. ReadString consumes the length prefix and
                        // then that many bytes as text.
                        string text = b.ReadString();
                        if (text != null)
                        {
                            a.itemName = text;
                        }
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.UserItemInfo o4 = new PBMessage.UserItemInfo();
                        ProtoReader.NoteObject(o4, b);
                        a = o4;
                    }
                    int num2 = b.ReadInt32();
                    a.uuid = num2;
                }
            }
            break;
        }
        if (a == null)
        {
            PBMessage.UserItemInfo o5 = new PBMessage.UserItemInfo();
            ProtoReader.NoteObject(o5, b);
            a = o5;
        }
        return a;
    }

    /// <summary>
    /// Writes itemId as a 64-bit varint under field 1 and skillId as a 32-bit varint under field 2,
    /// both written even when zero.
    /// </summary>
    private static void Write(PBMessage.UseSkill_Front_request a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.UseSkill_Front_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.UseSkill_Front_request), a.GetType());
        }
        long itemId = a.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(itemId, b);
        int skillId = a.skillId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(skillId, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads itemId (field 1) and skillId (field 2) into a or into a new instance. Unrecognised
    /// numbers are kept as extension data, and an empty message yields a fresh default object.
    /// </summary>
    private static PBMessage.UseSkill_Front_request Read(PBMessage.UseSkill_Front_request a, ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (a == null)
                    {
                        PBMessage.UseSkill_Front_request o = new PBMessage.UseSkill_Front_request();
                        ProtoReader.NoteObject(o, b);
                        a = o;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.UseSkill_Front_request o2 = new PBMessage.UseSkill_Front_request();
                        ProtoReader.NoteObject(o2, b);
                        a = o2;
                    }
                    int num = b.ReadInt32();
                    a.skillId = num;
                }
            }
            else
            {
                if (a == null)
                {
                    PBMessage.UseSkill_Front_request o3 = new PBMessage.UseSkill_Front_request();
                    ProtoReader.NoteObject(o3, b);
                    a = o3;
                }
                long num2 = b.ReadInt64();
                a.itemId = num2;
            }
        }
        if (a == null)
        {
            PBMessage.UseSkill_Front_request o4 = new PBMessage.UseSkill_Front_request();
            ProtoReader.NoteObject(o4, b);
            a = o4;
        }
        return a;
    }

    /// <summary>
    /// Writes gift_id alone as field 1. For example, gift_id 300 encodes as 08 AC 02: the low seven
    /// bits plus a continuation bit give AC, and the remaining bits give 02.
    /// </summary>
    private static void Write(PBMessage.VIP_Buy_Gift_request a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.VIP_Buy_Gift_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.VIP_Buy_Gift_request), a.GetType());
        }
        int gift_id = a.gift_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(gift_id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Single-field reader. Field 1 sets gift_id, and anything else is kept as extension data on
    /// the instance. The last occurrence of field 1 wins.
    /// </summary>
    private static PBMessage.VIP_Buy_Gift_request Read(PBMessage.VIP_Buy_Gift_request a, ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (a == null)
                {
                    PBMessage.VIP_Buy_Gift_request o = new PBMessage.VIP_Buy_Gift_request();
                    ProtoReader.NoteObject(o, b);
                    a = o;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.VIP_Buy_Gift_request o2 = new PBMessage.VIP_Buy_Gift_request();
                    ProtoReader.NoteObject(o2, b);
                    a = o2;
                }
                int num = b.ReadInt32();
                a.gift_id = num;
            }
        }
        if (a == null)
        {
            PBMessage.VIP_Buy_Gift_request o3 = new PBMessage.VIP_Buy_Gift_request();
            ProtoReader.NoteObject(o3, b);
            a = o3;
        }
        return a;
    }

    /// <summary>
    /// Writes vip and vip_exp as fields 1 and 2, then the two int lists as repeated fields 3 and 4.
    /// Each list element gets its own header, so the lists are not packed.
    /// </summary>
    private static void Write(PBMessage.VIP_Charge_response a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.VIP_Charge_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.VIP_Charge_response), a.GetType());
        }
        int vip = a.vip;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(vip, b);
        int vip_exp = a.vip_exp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(vip_exp, b);
        System.Collections.Generic.List<int> products = a.products;
        // A null list and an empty list both write nothing, so the reader cannot tell them apart.
        if (products != null)
        {
            foreach (int current in products)
            {
                // Every element repeats the header. For example, products [1, 2] becomes 18 01 18
                // 02, where 18 is (3 << 3) | 0.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(current, b);
            }
        }
        System.Collections.Generic.List<int> vip_gifts = a.vip_gifts;
        if (vip_gifts != null)
        {
            foreach (int current2 in vip_gifts)
            {
                // The field 4 header is (4 << 3) | 0 = 0x20, so vip_gifts [7] writes 20 07.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(current2, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the two scalars and the two int lists. The lists are accepted in both packed and
    /// unpacked form, whichever the sender used.
    /// </summary>
    private static PBMessage.VIP_Charge_response Read(PBMessage.VIP_Charge_response a, ProtoReader b)
    {
        while (true)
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
                                if (a == null)
                                {
                                    PBMessage.VIP_Charge_response o = new PBMessage.VIP_Charge_response();
                                    ProtoReader.NoteObject(o, b);
                                    a = o;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    PBMessage.VIP_Charge_response o2 = new PBMessage.VIP_Charge_response();
                                    ProtoReader.NoteObject(o2, b);
                                    a = o2;
                                }
                                List<int> list = a.vip_gifts;
                                // A new list is created when the object has none yet, so the Add
                                // calls below always have a list to work with.
                                if (list == null)
                                {
                                    list = new List<int>();
                                }
                                // A length-delimited header on an int field means packed encoding:
                                // one length prefix followed by varints back to back. HasSubValue
                                // stays true until that byte count has been consumed.
                                if (b.WireType == WireType.String)
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(b);
                                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    {
                                        list.Add(b.ReadInt32());
                                    }
                                    ProtoReader.EndSubItem(token, b);
                                }
                                else
                                {
                                    // Unpacked encoding: the first value's header has already been
                                    // read. TryReadFieldHeader consumes the next header only if it
                                    // carries the same number, so a run of adjacent elements is
                                    // read in one pass. A later, non-adjacent element comes back
                                    // through the outer dispatch.
                                    int fieldNumber = b.FieldNumber;
                                    do
                                    {
                                        list.Add(b.ReadInt32());
                                    }
                                    while (b.TryReadFieldHeader(fieldNumber));
                                }
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                PBMessage.VIP_Charge_response o3 = new PBMessage.VIP_Charge_response();
                                ProtoReader.NoteObject(o3, b);
                                a = o3;
                            }
                            List<int> list2 = a.products;
                            if (list2 == null)
                            {
                                list2 = new List<int>();
                            }
                            // The same packed-or-unpacked choice as for field 4, applied to
                            // products under field 3.
                            if (b.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                {
                                    list2.Add(b.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, b);
                            }
                            else
                            {
                                int num2 = b.FieldNumber;
                                do
                                {
                                    list2.Add(b.ReadInt32());
                                }
                                while (b.TryReadFieldHeader(num2));
                            }
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            PBMessage.VIP_Charge_response o4 = new PBMessage.VIP_Charge_response();
                            ProtoReader.NoteObject(o4, b);
                            a = o4;
                        }
                        // num3 is declared in each of the two scalar branches and holds either
                        // vip_exp here or vip below.
                        int num3 = b.ReadInt32();
                        a.vip_exp = num3;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.VIP_Charge_response o5 = new PBMessage.VIP_Charge_response();
                        ProtoReader.NoteObject(o5, b);
                        a = o5;
                    }
                    int num3 = b.ReadInt32();
                    a.vip = num3;
                }
            }
            break;
        }
        if (a == null)
        {
            PBMessage.VIP_Charge_response o6 = new PBMessage.VIP_Charge_response();
            ProtoReader.NoteObject(o6, b);
            a = o6;
        }
        return a;
    }

    /// <summary>
    /// Writes each camp info in info as its own length-delimited sub-message under field 1. A null
    /// list writes nothing except any extension data.
    /// </summary>
    private static void Write(PBMessage.War_arena_battle_info_response a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.War_arena_battle_info_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_battle_info_response), a.GetType());
        }
        List<PBMessage.PBWarArenaCampInfo> info = a.info;
        if (info != null)
        {
            foreach (PBMessage.PBWarArenaCampInfo current in info)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                // Each element gets its own header and length prefix. For two entries, the stream
                // holds two separate field 1 records, each wrapping one nested message.
                SubItemToken token = ProtoWriter.StartSubItem(current, b);
                MProtoBufSerializer.Write(current, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads repeated field 1 as a sequence of nested camp info messages. Any other number is kept
    /// as extension data.
    /// </summary>
    private static PBMessage.War_arena_battle_info_response Read(PBMessage.War_arena_battle_info_response a, ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (a == null)
                {
                    PBMessage.War_arena_battle_info_response o = new PBMessage.War_arena_battle_info_response();
                    ProtoReader.NoteObject(o, b);
                    a = o;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.War_arena_battle_info_response o2 = new PBMessage.War_arena_battle_info_response();
                    ProtoReader.NoteObject(o2, b);
                    a = o2;
                }
                List<PBMessage.PBWarArenaCampInfo> list = a.info;
                if (list == null)
                {
                    list = new List<PBMessage.PBWarArenaCampInfo>();
                }
                int fieldNumber = b.FieldNumber;
                // Runs once for the current header, then repeats for as long as the next header is
                // also field 1, collecting adjacent elements without going back through the outer
                // dispatch.
                do
                {
                    List<PBMessage.PBWarArenaCampInfo> campInfos = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // Passing null makes the nested Read create a fresh instance for each element,
                    // so elements never merge into one another.
                    PBMessage.PBWarArenaCampInfo item = MProtoBufSerializer.Read((PBMessage.PBWarArenaCampInfo)null, b);
                    // Each element must end exactly at its own length boundary before the next
                    // header is checked.
                    ProtoReader.EndSubItem(token, b);
                    campInfos.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
        }
        if (a == null)
        {
            PBMessage.War_arena_battle_info_response o3 = new PBMessage.War_arena_battle_info_response();
            ProtoReader.NoteObject(o3, b);
            a = o3;
        }
        return a;
    }

    /// <summary>
    /// Writes the four kill-report fields in order: killer_id and dead_id as 64-bit varints under
    /// fields 1 and 2, then killer_job and dead_job as 32-bit varints under fields 3 and 4. All
    /// four are written even when zero.
    /// </summary>
    private static void Write(PBMessage.War_arena_get_falg_kill_info_response a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.War_arena_get_falg_kill_info_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.War_arena_get_falg_kill_info_response), a.GetType());
        }
        long killer_id = a.killer_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(killer_id, b);
        long dead_id = a.dead_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(dead_id, b);
        int killer_job = a.killer_job;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(killer_job, b);
        int dead_job = a.dead_job;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(dead_job, b);
        // Replays any extension data stored on the object after the four known fields, keeping
        // unknown fields across a round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }
}

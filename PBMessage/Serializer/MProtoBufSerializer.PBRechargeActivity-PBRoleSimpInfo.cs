/*
 * Serializes and deserializes a set of protocol-buffer messages with protobuf-net's low-level
 * ProtoReader and ProtoWriter, with one static Read or Write overload per message type, picked by
 * the declared type of its first argument. Each Read walks field headers until the reader reports
 * none left, creates its target object lazily, merges scalars by overwriting and repeated fields
 * by appending, and hands unmatched field numbers to extension data. Each Write rejects subtypes,
 * emits known fields in ascending field-number order and ends by re-emitting extension data, so
 * unknown fields captured by a Read survive a round trip. Nested messages recurse into the
 * matching overload between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
/// <summary>
/// Decodes a PBRechargeActivity, merging into obj when one is passed and building a new instance
/// otherwise; the result is never null, because both the lazy creation in the loop and the final
/// check fill obj. Fields 1 and 2 overwrite ints, field 3 merges a nested PBRechargeInfo, and field
/// 4 accumulates PBExchangeCollection entries.
/// </summary>
private static global::PBMessage.PBRechargeActivity Read(global::PBMessage.PBRechargeActivity obj, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    // ReadFieldHeader yields the next field number, or zero once the current message or sub-item
    // is used up, which ends the loop; the wire type read with it stays on the reader for the Read
    // call in each case.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        global::ProtoBuf.SubItemToken token;
        switch (fieldNumber) {
            case 1:
                // The object is created only when a field arrives, so a caller's instance is
                // reused as is, and NoteObject registers each fresh instance with the reader, a
                // step repeated at every creation point in this method.
                if (obj == null) {
                    global::PBMessage.PBRechargeActivity newobj = new global::PBMessage.PBRechargeActivity();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                // The wire value overwrites the field, so for a merged object or a repeated field
                // 1 the last occurrence wins.
                obj.huodongId = reader.ReadInt32();
                continue;
            case 2:
                if (obj == null) {
                    global::PBMessage.PBRechargeActivity newobj = new global::PBMessage.PBRechargeActivity();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.end_time = reader.ReadInt32();
                continue;
            case 3:
                if (obj == null) {
                    global::PBMessage.PBRechargeActivity newobj = new global::PBMessage.PBRechargeActivity();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                // The current chargeInfo is handed to the nested Read so that a second field 3
                // merges into the first instead of replacing it; when it is null the nested Read
                // builds a new PBRechargeInfo.
                global::PBMessage.PBRechargeInfo __value3 = obj.chargeInfo;
                // StartSubItem consumes the length prefix and confines the reader to that many
                // bytes, so the nested loop's ReadFieldHeader returns zero at the end of the
                // sub-message instead of running into the parent's next field; EndSubItem then
                // restores the outer bounds.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::PBMessage.PBRechargeInfo __newref3 = Read(__value3, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                global::PBMessage.PBRechargeInfo __newval3 = __newref3;
                // The PBRechargeInfo Read always returns an object, so this assignment takes
                // effect on every pass through case 3.
                if (__newval3 != null) { obj.chargeInfo = __newval3; }
                continue;
            case 4:
                if (obj == null) {
                    global::PBMessage.PBRechargeActivity newobj = new global::PBMessage.PBRechargeActivity();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                // When exchange already holds a list, new entries go after its existing items
                // instead of replacing them.
                List<global::PBMessage.PBExchangeCollection> __values4 = obj.exchange;
                if (__values4 == null) { __values4 = new List<global::PBMessage.PBExchangeCollection>(); }
                int num4 = reader.FieldNumber;
                // A repeated message field arrives as one length-delimited entry per header; the
                // loop first reads the entry whose header the outer loop already consumed, then
                // TryReadFieldHeader consumes the next header only if it carries the same field
                // number. Example: headers 4, 4, 4, 1 give three entries here, and field 1 is left
                // for the outer loop.
                do {
                        List<global::PBMessage.PBExchangeCollection> __proxyval4 = __values4;
                        var token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast selects the PBExchangeCollection overload, and the null
                        // argument makes it create a fresh element for each entry.
                        global::PBMessage.PBExchangeCollection __proxyref4 = Read((global::PBMessage.PBExchangeCollection) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                        __proxyval4.Add(__proxyref4);
                } while (reader.TryReadFieldHeader(num4));
                continue;
        }
        // Reached only for field numbers no case matched; the object must exist so the unknown
        // field has somewhere to be kept.
        if (obj == null) {
            global::PBMessage.PBRechargeActivity newobj = new global::PBMessage.PBRechargeActivity();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        // AppendExtensionData keeps the raw unknown field on obj, and the matching Write emits it
        // again later.
        reader.AppendExtensionData(obj);
    }
    // An input with no headers at all still produces a new instance here, so callers never receive
    // null.
    if (obj == null) {
        global::PBMessage.PBRechargeActivity newobj = new global::PBMessage.PBRechargeActivity();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
    }
    return obj;
}
/// <summary>
/// Encodes a PBRechargeActivityReward as price in field 1, one length-delimited field 2 entry per
/// goods pair, then any stored extension data.
/// </summary>
private static void Write(global::PBMessage.PBRechargeActivityReward obj, global::ProtoBuf.ProtoWriter writer)
{
    // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
    // instead of being encoded as if it were the base type.
    if ((((object) obj).GetType() != typeof(global::PBMessage.PBRechargeActivityReward))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRechargeActivityReward), ((object) obj).GetType());
    int __value1 = obj.price;
    // price is written even when zero; field 1 with the Variant wire type has header byte 1<<3|0 =
    // 0x08, so a price of 0 costs the two bytes 08 00.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value1, writer);
    List<global::PBMessage.PBPair> __values2 = obj.goods;
    // A null goods list writes nothing, and so does an empty one, so the reader cannot tell the
    // two apart.
    if (__values2 == null) {
    } else {
        for (int i = 0; i < __values2.Count; ++i) {
            global::PBMessage.PBPair __value = __values2[i];
            // Every element gets its own header with wire type String, 2<<3|2 = 0x12, because
            // nested messages are length-delimited.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so the element is framed with
            // its byte length, which the reader's StartSubItem relies on to find where the element
            // stops.
            var token2 = ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
            Write(__value, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
        }
    }
    // Extension data goes after every known field, so unknown fields captured by the reader are
    // written out again.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes a PBRechargeActivityReward with the same lazy-creation and merge rules as the
/// PBRechargeActivity reader: field 1 overwrites price, field 2 appends PBPair entries, any other
/// field goes to extension data, and an instance is always returned.
/// </summary>
private static global::PBMessage.PBRechargeActivityReward Read(global::PBMessage.PBRechargeActivityReward obj, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    global::PBMessage.PBRechargeActivityReward newobj = new global::PBMessage.PBRechargeActivityReward();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.price = reader.ReadInt32();
                continue;
            case 2:
                if (obj == null) {
                    global::PBMessage.PBRechargeActivityReward newobj = new global::PBMessage.PBRechargeActivityReward();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                // A goods list already present on a merged object keeps its items, and the new
                // pairs are added after them.
                List<global::PBMessage.PBPair> __values2 = obj.goods;
                if (__values2 == null) { __values2 = new List<global::PBMessage.PBPair>(); }
                int num2 = reader.FieldNumber;
                // Consecutive field 2 headers are drained in one pass; a field 2 that turns up
                // again after another field re-enters this case and appends again, so arrival
                // order is kept.
                do {
                        List<global::PBMessage.PBPair> __proxyval2 = __values2;
                        var token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::PBMessage.PBPair __proxyref2 = Read((global::PBMessage.PBPair) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        __proxyval2.Add(__proxyref2);
                } while (reader.TryReadFieldHeader(num2));
                continue;
        }
        if (obj == null) {
            global::PBMessage.PBRechargeActivityReward newobj = new global::PBMessage.PBRechargeActivityReward();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        global::PBMessage.PBRechargeActivityReward newobj = new global::PBMessage.PBRechargeActivityReward();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
    }
    return obj;
}
/// <summary>
/// Encodes a PBRechargeInfo: charge as field 1 only when non-zero, each drawAward int as its own
/// field 2, and each reward_info entry as a nested field 3 message written by the
/// PBRechargeActivityReward overload.
/// </summary>
private static void Write(global::PBMessage.PBRechargeInfo obj, global::ProtoBuf.ProtoWriter writer)
{
    if ((((object) obj).GetType() != typeof(global::PBMessage.PBRechargeInfo))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRechargeInfo), ((object) obj).GetType());
    int __value1 = obj.charge;
    // charge and PBRoleSimpInfo's islind are the only ints these writers omit when zero. Example:
    // charge 0 writes nothing and a reader leaves charge at whatever the constructor set, while
    // charge 5 writes 08 05.
    if (__value1 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(__value1, writer);
    }
    List<int> __values2 = obj.drawAward;
    if (__values2 == null) {
    } else {
        // The ints are written unpacked, one header per value. Example: drawAward [3, 7] becomes
        // 10 03 10 07, since field 2 with the Variant wire type has header byte 2<<3|0 = 0x10.
        for (int i = 0; i < __values2.Count; ++i) {
            int __value = __values2[i];
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
        }
    }
    List<global::PBMessage.PBRechargeActivityReward> __values3 = obj.reward_info;
    if (__values3 == null) {
    } else {
        // Each reward entry is framed as a length-delimited field 3, header byte 3<<3|2 = 0x1A,
        // around a recursive Write.
        for (int i = 0; i < __values3.Count; ++i) {
            global::PBMessage.PBRechargeActivityReward __value = __values3[i];
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            var token3 = ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
            Write(__value, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
        }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes a PBRechargeInfo, accepting drawAward in both packed and unpacked form, so it reads what
/// the matching Write emits as well as the packed layout.
/// </summary>
private static global::PBMessage.PBRechargeInfo Read(global::PBMessage.PBRechargeInfo obj, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        global::ProtoBuf.SubItemToken token;
        switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    global::PBMessage.PBRechargeInfo newobj = new global::PBMessage.PBRechargeInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                // Overwrites charge; since the writer omits a zero charge, a missing field 1
                // leaves a merged object's value untouched.
                obj.charge = reader.ReadInt32();
                continue;
            case 2:
                if (obj == null) {
                    global::PBMessage.PBRechargeInfo newobj = new global::PBMessage.PBRechargeInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                List<int> __values2 = obj.drawAward;
                if (__values2 == null) { __values2 = new List<int>(); }
                // Wire type String on a repeated int field marks the packed form, one
                // length-prefixed block of varints. Example: the bytes 12 02 03 07 carry header
                // 2<<3|2 = 0x12, length 2, and the values 3 and 7, so two ints are appended.
                if (reader.WireType == global::ProtoBuf.WireType.String) {
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while bytes remain inside the block, and each
                    // ReadInt32 consumes one varint of it.
                    while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        __values2.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } else {
                    // Otherwise each value came with its own Variant header, the layout the writer
                    // above produces, and consecutive field 2 headers are drained by
                    // TryReadFieldHeader.
                    int num2 = reader.FieldNumber;
                    do {
                        __values2.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(num2));
                }
                continue;
            case 3:
                if (obj == null) {
                    global::PBMessage.PBRechargeInfo newobj = new global::PBMessage.PBRechargeInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                // Reward entries are appended to an existing reward_info list, each decoded into a
                // new object by the PBRechargeActivityReward reader above.
                List<global::PBMessage.PBRechargeActivityReward> __values3 = obj.reward_info;
                if (__values3 == null) { __values3 = new List<global::PBMessage.PBRechargeActivityReward>(); }
                int num3 = reader.FieldNumber;
                do {
                        List<global::PBMessage.PBRechargeActivityReward> __proxyval3 = __values3;
                        var token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::PBMessage.PBRechargeActivityReward __proxyref3 = Read((global::PBMessage.PBRechargeActivityReward) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                        __proxyval3.Add(__proxyref3);
                } while (reader.TryReadFieldHeader(num3));
                continue;
        }
        if (obj == null) {
            global::PBMessage.PBRechargeInfo newobj = new global::PBMessage.PBRechargeInfo();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        global::PBMessage.PBRechargeInfo newobj = new global::PBMessage.PBRechargeInfo();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
    }
    return obj;
}
/// <summary>
/// Encodes a PBRecommendFriends as one length-delimited field 1 entry per PBFriend in values, each
/// written by the PBFriend overload; a null or empty list leaves only the extension data.
/// </summary>
private static void Write(global::PBMessage.PBRecommendFriends obj, global::ProtoBuf.ProtoWriter writer)
{
    if ((((object) obj).GetType() != typeof(global::PBMessage.PBRecommendFriends))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRecommendFriends), ((object) obj).GetType());
    List<global::PBMessage.PBFriend> __values1 = obj.values;
    if (__values1 == null) {
    } else {
        for (int i = 0; i < __values1.Count; ++i) {
            global::PBMessage.PBFriend __value = __values1[i];
            // Field 1 with wire type String has header byte 1<<3|2 = 0x0A, repeated before every
            // friend.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token1 = ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
            Write(__value, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes a PBRecommendFriends whose only known field, 1, is a repeated PBFriend message; every
/// other field number is kept as extension data, and an instance comes back even for empty input.
/// </summary>
private static global::PBMessage.PBRecommendFriends Read(global::PBMessage.PBRecommendFriends obj, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    global::PBMessage.PBRecommendFriends newobj = new global::PBMessage.PBRecommendFriends();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                List<global::PBMessage.PBFriend> __values1 = obj.values;
                if (__values1 == null) { __values1 = new List<global::PBMessage.PBFriend>(); }
                int num1 = reader.FieldNumber;
                // Back-to-back field 1 entries are read in one pass. Example: headers 1, 1, 5 give
                // two friends here, and field 5 is then read by the outer loop, matches no case
                // and goes to extension data.
                do {
                        List<global::PBMessage.PBFriend> __proxyval1 = __values1;
                        var token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::PBMessage.PBFriend __proxyref1 = Read((global::PBMessage.PBFriend) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                        __proxyval1.Add(__proxyref1);
                } while (reader.TryReadFieldHeader(num1));
                continue;
        }
        if (obj == null) {
            global::PBMessage.PBRecommendFriends newobj = new global::PBMessage.PBRecommendFriends();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        global::PBMessage.PBRecommendFriends newobj = new global::PBMessage.PBRecommendFriends();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
    }
    return obj;
}
/// <summary>
/// Encodes a PBRedBag as eight fields in ascending order: a 64-bit role_id, then job, vip, level,
/// the name when present, id, itemId and is_first, with every int written even when zero.
/// </summary>
private static void Write(global::PBMessage.PBRedBag obj, global::ProtoBuf.ProtoWriter writer)
{
    if ((((object) obj).GetType() != typeof(global::PBMessage.PBRedBag))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRedBag), ((object) obj).GetType());
    // role_id goes out through WriteInt64 as a single varint, matched by ReadInt64 in the reader.
    long __value1 = obj.role_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(__value1, writer);
    int __value2 = obj.job;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value2, writer);
    int __value3 = obj.vip;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value3, writer);
    int __value4 = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value4, writer);
    string __value5 = obj.name;
    // A null name is omitted, so a reader leaves name as it was.
    if (__value5 == null) {
    } else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__value5, writer);
    }
    int __value6 = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value6, writer);
    int __value7 = obj.itemId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value7, writer);
    int __value8 = obj.is_first;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value8, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes a PBRedBag, overwriting each scalar as its field arrives so a repeated field keeps its
/// last value; field numbers outside 1 to 8 go to extension data.
/// </summary>
private static global::PBMessage.PBRedBag Read(global::PBMessage.PBRedBag obj, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.role_id = reader.ReadInt64();
                continue;
            case 2:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.job = reader.ReadInt32();
                continue;
            case 3:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.vip = reader.ReadInt32();
                continue;
            case 4:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.level = reader.ReadInt32();
                continue;
            case 5:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                // name is assigned only for a non-null result, so an existing value otherwise
                // remains.
                string __value5 = reader.ReadString();
                if (__value5 != null) { obj.name = __value5; }
                continue;
            case 6:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.id = reader.ReadInt32();
                continue;
            case 7:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.itemId = reader.ReadInt32();
                continue;
            case 8:
                if (obj == null) {
                    global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.is_first = reader.ReadInt32();
                continue;
        }
        if (obj == null) {
            global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        global::PBMessage.PBRedBag newobj = new global::PBMessage.PBRedBag();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
    }
    return obj;
}
/// <summary>
/// Encodes a PBRedBagItem; fields 1 to 5 use the same numbers and types as PBRedBag, while 6 and 7
/// carry time and num, and every int is written even when zero.
/// </summary>
private static void Write(global::PBMessage.PBRedBagItem obj, global::ProtoBuf.ProtoWriter writer)
{
    if ((((object) obj).GetType() != typeof(global::PBMessage.PBRedBagItem))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRedBagItem), ((object) obj).GetType());
    long __value1 = obj.role_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(__value1, writer);
    int __value2 = obj.job;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value2, writer);
    int __value3 = obj.vip;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value3, writer);
    int __value4 = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value4, writer);
    string __value5 = obj.name;
    if (__value5 == null) {
    } else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__value5, writer);
    }
    int __value6 = obj.time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value6, writer);
    int __value7 = obj.num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value7, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes a PBRedBagItem with the same lazy creation, last-wins overwrite and extension-data
/// fallback as the other readers; fields 6 and 7 fill time and num.
/// </summary>
private static global::PBMessage.PBRedBagItem Read(global::PBMessage.PBRedBagItem obj, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.role_id = reader.ReadInt64();
                continue;
            case 2:
                if (obj == null) {
                    global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.job = reader.ReadInt32();
                continue;
            case 3:
                if (obj == null) {
                    global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.vip = reader.ReadInt32();
                continue;
            case 4:
                if (obj == null) {
                    global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.level = reader.ReadInt32();
                continue;
            case 5:
                if (obj == null) {
                    global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                string __value5 = reader.ReadString();
                if (__value5 != null) { obj.name = __value5; }
                continue;
            case 6:
                if (obj == null) {
                    global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.time = reader.ReadInt32();
                continue;
            case 7:
                if (obj == null) {
                    global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.num = reader.ReadInt32();
                continue;
        }
        if (obj == null) {
            global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        global::PBMessage.PBRedBagItem newobj = new global::PBMessage.PBRedBagItem();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
    }
    return obj;
}
/// <summary>
/// Encodes a PBRoleInfo: a 64-bit guid, jobId, name when not null, level, then fashion_pos_1 and
/// fashion_pos_2 as fields 5 and 6, all ints written unconditionally.
/// </summary>
private static void Write(global::PBMessage.PBRoleInfo obj, global::ProtoBuf.ProtoWriter writer)
{
    if ((((object) obj).GetType() != typeof(global::PBMessage.PBRoleInfo))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRoleInfo), ((object) obj).GetType());
    long __value1 = obj.guid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(__value1, writer);
    int __value2 = obj.jobId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value2, writer);
    string __value3 = obj.name;
    if (__value3 == null) {
    } else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__value3, writer);
    }
    int __value4 = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value4, writer);
    int __value5 = obj.fashion_pos_1;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value5, writer);
    int __value6 = obj.fashion_pos_2;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value6, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes a PBRoleInfo from fields 1 to 6, matching the writer above one for one; anything else is
/// kept as extension data, and an instance is returned even when the input holds no fields.
/// </summary>
private static global::PBMessage.PBRoleInfo Read(global::PBMessage.PBRoleInfo obj, global::ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.guid = reader.ReadInt64();
                continue;
            case 2:
                if (obj == null) {
                    global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.jobId = reader.ReadInt32();
                continue;
            case 3:
                if (obj == null) {
                    global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                string __value3 = reader.ReadString();
                if (__value3 != null) { obj.name = __value3; }
                continue;
            case 4:
                if (obj == null) {
                    global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.level = reader.ReadInt32();
                continue;
            case 5:
                if (obj == null) {
                    global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.fashion_pos_1 = reader.ReadInt32();
                continue;
            case 6:
                if (obj == null) {
                    global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                    obj = newobj;
                }
                obj.fashion_pos_2 = reader.ReadInt32();
                continue;
        }
        if (obj == null) {
            global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        global::PBMessage.PBRoleInfo newobj = new global::PBMessage.PBRoleInfo();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
    }
    return obj;
}
/// <summary>
/// Encodes a PBRoleSimpInfo as eleven fields in ascending order; it shares guid, jobId, name and
/// both fashion_pos fields with PBRoleInfo, but field 4 carries camp here instead of level, so
/// these bytes decoded as a PBRoleInfo would put camp into level and keep fields 7 to 11 as
/// extension data.
/// </summary>
private static void Write(global::PBMessage.PBRoleSimpInfo obj, global::ProtoBuf.ProtoWriter writer)
{
    if ((((object) obj).GetType() != typeof(global::PBMessage.PBRoleSimpInfo))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRoleSimpInfo), ((object) obj).GetType());
    long __value1 = obj.guid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(__value1, writer);
    int __value2 = obj.jobId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value2, writer);
    string __value3 = obj.name;
    if (__value3 == null) {
    } else {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__value3, writer);
    }
    int __value4 = obj.camp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value4, writer);
    int __value5 = obj.fashion_pos_1;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value5, writer);
    int __value6 = obj.fashion_pos_2;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value6, writer);
    int __value7 = obj.islind;
    // islind is omitted when zero; any other value is written, and a negative one takes ten bytes,
    // because protobuf encodes a negative int32 as a sign-extended 64-bit varint.
    if (__value7 != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(__value7, writer);
    }
    int __value8 = obj.is_first;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value8, writer);
    int __value9 = obj.sceneId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value9, writer);
    int __value10 = obj.sceneOnlyId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value10, writer);
    int __value11 = obj.title;
    // Field 11's header is 11<<3|0 = 88, which still fits in one byte; field numbers from 16 up
    // need a two-byte header.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(__value11, writer);
    // Extension data follows field 11, so unknown fields stored on the object are written after
    // all known ones.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
}

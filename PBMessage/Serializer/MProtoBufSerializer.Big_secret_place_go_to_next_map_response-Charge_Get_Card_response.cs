/*
 * Converts several game request and response messages to and from the protobuf wire format, using
 * hand-written Write and Read overloads on the protobuf-net ProtoWriter and ProtoReader. Each
 * Write refuses subclasses, emits every scalar field with its number and wire type, and writes
 * nested messages and list elements as length-prefixed sub-items that are handed to another
 * overload of the same class. Stored unknown fields are appended at the end. Each Read loops over
 * field headers until the current message or sub-item ends, creating the target object on first
 * need. It fills known fields, keeps unknown ones as extension data, and never returns null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Serializes field 1 (type) and, when present, the nested PBPair in field 2. The caller must
    /// already have positioned the writer inside this message, for example through StartSubItem.
    /// </summary>
    private static void Write(PBMessage.Big_secret_place_go_to_next_map_response a, ProtoWriter b)
    {
        // Only the exact class is allowed, because a derived type's extra members would not be
        // written by this method. A subclass instance makes ThrowUnexpectedSubtype raise an
        // exception before any bytes are written.
        if (a.GetType() != typeof(PBMessage.Big_secret_place_go_to_next_map_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Big_secret_place_go_to_next_map_response), a.GetType());
        }
        // The int is written even when it is zero, so field 1 is always on the wire. For example,
        // type = 5 gives the header byte 0x08 (field 1 shifted left three bits, wire type 0)
        // followed by the varint 0x05.
        int type = a.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(type, b);
        PBMessage.PBPair info = a.info;
        // A null info writes nothing for field 2, so the reader sees the field as absent and
        // leaves its own info untouched.
        if (info == null)
        {
        }
        else
        {
            // Wire type String marks the length-delimited form used for embedded messages. Field 2
            // gives the header byte 0x12, that is (2 << 3) | 2.
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            // StartSubItem reserves the length prefix and returns a token, and EndSubItem with the
            // same token fills that length in. The nested Write must run between the two calls.
            SubItemToken SubItemToken = ProtoWriter.StartSubItem(info, b);
            MProtoBufSerializer.Write(info, b);
            ProtoWriter.EndSubItem(SubItemToken, b);
        }
        // Unknown fields captured when this object was read are written back after the known ones,
        // so data this code does not model survives a read and write round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Deserializes into a, or into a new instance when a is null. This lets a caller merge into an
    /// existing object or start fresh. Fields may arrive in any order, and the method returns the
    /// object it filled.
    /// </summary>
    private static PBMessage.Big_secret_place_go_to_next_map_response Read(PBMessage.Big_secret_place_go_to_next_map_response a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // Every branch creates the object lazily on first need. NoteObject registers
                    // the new instance with the reader before any field is stored in it.
                    if (a == null)
                    {
                        PBMessage.Big_secret_place_go_to_next_map_response big_secret_place_go_to_next_map_response = new PBMessage.Big_secret_place_go_to_next_map_response();
                        ProtoReader.NoteObject(big_secret_place_go_to_next_map_response, b);
                        a = big_secret_place_go_to_next_map_response;
                    }
                    // A field number this method does not know is stored on the object as
                    // extension data rather than dropped. Write later appends it again.
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.Big_secret_place_go_to_next_map_response big_secret_place_go_to_next_map_response2 = new PBMessage.Big_secret_place_go_to_next_map_response();
                        ProtoReader.NoteObject(big_secret_place_go_to_next_map_response2, b);
                        a = big_secret_place_go_to_next_map_response2;
                    }
                    // The existing info is handed to the nested Read so its fields are merged. A
                    // second field 2 in the stream therefore updates the same PBPair instead of
                    // replacing it.
                    PBMessage.PBPair pbpair = a.info;
                    SubItemToken SubItemToken = ProtoReader.StartSubItem(b);
                    PBMessage.PBPair pbpair2 = MProtoBufSerializer.Read(pbpair, b);
                    ProtoReader.EndSubItem(SubItemToken, b);
                    PBMessage.PBPair pbpair3 = pbpair2;
                    // info is only assigned when the nested Read produced an object, so a null
                    // result never clears a value that is already there.
                    if (pbpair3 != null)
                    {
                        a.info = pbpair3;
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Big_secret_place_go_to_next_map_response big_secret_place_go_to_next_map_response3 = new PBMessage.Big_secret_place_go_to_next_map_response();
                    ProtoReader.NoteObject(big_secret_place_go_to_next_map_response3, b);
                    a = big_secret_place_go_to_next_map_response3;
                }
                // If field 1 appears more than once, each read overwrites the last, so the final
                // occurrence wins.
                int num2 = b.ReadInt32();
                a.type = num2;
            }
        }
        // Empty input (no fields at all) with a null a still yields a fresh, registered instance,
        // so callers never receive null.
        if (a == null)
        {
            PBMessage.Big_secret_place_go_to_next_map_response big_secret_place_go_to_next_map_response4 = new PBMessage.Big_secret_place_go_to_next_map_response();
            ProtoReader.NoteObject(big_secret_place_go_to_next_map_response4, b);
            a = big_secret_place_go_to_next_map_response4;
        }
        return a;
    }

    /// <summary>
    /// Writes floor, score and is_get_time as fields 1 to 3, in that order, always including all
    /// three even when they hold default values.
    /// </summary>
    private static void Write(PBMessage.Big_secret_place_info_response a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Big_secret_place_info_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Big_secret_place_info_response), a.GetType());
        }
        int floor = a.floor;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(floor, b);
        int score = a.score;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(score, b);
        bool is_get_time = a.is_get_time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        // A bool goes out as a varint of 0 or 1 under header byte 0x18 (field 3, wire type 0).
        // true becomes 0x18 0x01.
        ProtoWriter.WriteBoolean(is_get_time, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads fields 1 to 3 in whatever order they arrive. Any other field number is kept as
    /// extension data.
    /// </summary>
    private static PBMessage.Big_secret_place_info_response Read(PBMessage.Big_secret_place_info_response a, ProtoReader b)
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
                            PBMessage.Big_secret_place_info_response big_secret_place_info_response = new PBMessage.Big_secret_place_info_response();
                            ProtoReader.NoteObject(big_secret_place_info_response, b);
                            a = big_secret_place_info_response;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            PBMessage.Big_secret_place_info_response big_secret_place_info_response2 = new PBMessage.Big_secret_place_info_response();
                            ProtoReader.NoteObject(big_secret_place_info_response2, b);
                            a = big_secret_place_info_response2;
                        }
                        // ReadBoolean takes a varint, so any value other than zero read here gives
                        // true.
                        bool is_get_time = b.ReadBoolean();
                        a.is_get_time = is_get_time;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.Big_secret_place_info_response big_secret_place_info_response3 = new PBMessage.Big_secret_place_info_response();
                        ProtoReader.NoteObject(big_secret_place_info_response3, b);
                        a = big_secret_place_info_response3;
                    }
                    int score = b.ReadInt32();
                    a.score = score;
                }
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Big_secret_place_info_response big_secret_place_info_response4 = new PBMessage.Big_secret_place_info_response();
                    ProtoReader.NoteObject(big_secret_place_info_response4, b);
                    a = big_secret_place_info_response4;
                }
                int floor = b.ReadInt32();
                a.floor = floor;
            }
        }
        // Keeps the non-null return guarantee when the message carried no fields.
        if (a == null)
        {
            PBMessage.Big_secret_place_info_response big_secret_place_info_response5 = new PBMessage.Big_secret_place_info_response();
            ProtoReader.NoteObject(big_secret_place_info_response5, b);
            a = big_secret_place_info_response5;
        }
        return a;
    }

    /// <summary>
    /// Writes the single int field id as field 1, then any stored unknown fields.
    /// </summary>
    private static void Write(PBMessage.Buy_Times_request a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Buy_Times_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Buy_Times_request), a.GetType());
        }
        int id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// A message holding only unknown fields still produces an instance whose id keeps its default,
    /// with the other fields kept as extensions.
    /// </summary>
    private static PBMessage.Buy_Times_request Read(PBMessage.Buy_Times_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.Buy_Times_request buy_Times_request = new PBMessage.Buy_Times_request();
                    ProtoReader.NoteObject(buy_Times_request, b);
                    a = buy_Times_request;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Buy_Times_request buy_Times_request2 = new PBMessage.Buy_Times_request();
                    ProtoReader.NoteObject(buy_Times_request2, b);
                    a = buy_Times_request2;
                }
                int num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        if (a == null)
        {
            PBMessage.Buy_Times_request buy_Times_request3 = new PBMessage.Buy_Times_request();
            ProtoReader.NoteObject(buy_Times_request3, b);
            a = buy_Times_request3;
        }
        return a;
    }

    /// <summary>
    /// Writes eight int fields numbered 1 to 8, each always present. Negative values such as a
    /// negative x or y are sign-extended to 64 bits by the varint encoding and take ten bytes each.
    /// </summary>
    private static void Write(PBMessage.Call_Monster_request a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Call_Monster_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Call_Monster_request), a.GetType());
        }
        int enemyID = a.enemyID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(enemyID, b);
        int lv = a.lv;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(lv, b);
        // x and y are separate fields 3 and 4. Swapping their numbers here would require the same
        // swap in Read and in every peer that decodes this message.
        int x = a.x;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(x, b);
        int y = a.y;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(y, b);
        int face = a.face;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(face, b);
        int attackMode = a.attackMode;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(attackMode, b);
        int delay = a.delay;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(delay, b);
        // Field 8 with wire type 0 gives the header byte 0x40, that is 8 << 3.
        int camp = a.camp;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteInt32(camp, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The nested ifs compare num against 1 through 8 in turn. Each matching depth reads one int
    /// into the field of the same number, and the innermost else handles unknown numbers.
    /// </summary>
    private static PBMessage.Call_Monster_request Read(PBMessage.Call_Monster_request a, ProtoReader b)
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
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (a == null)
                                            {
                                                PBMessage.Call_Monster_request call_Monster_request = new PBMessage.Call_Monster_request();
                                                ProtoReader.NoteObject(call_Monster_request, b);
                                                a = call_Monster_request;
                                            }
                                            // Reached only when num is outside 1 to 8. The unread
                                            // value is stored as extension data so the loop can go
                                            // on to the next header.
                                            b.AppendExtensionData(a);
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                PBMessage.Call_Monster_request call_Monster_request2 = new PBMessage.Call_Monster_request();
                                                ProtoReader.NoteObject(call_Monster_request2, b);
                                                a = call_Monster_request2;
                                            }
                                            // Field 8 goes to camp. A repeated occurrence
                                            // overwrites the earlier value.
                                            int camp = b.ReadInt32();
                                            a.camp = camp;
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            PBMessage.Call_Monster_request call_Monster_request3 = new PBMessage.Call_Monster_request();
                                            ProtoReader.NoteObject(call_Monster_request3, b);
                                            a = call_Monster_request3;
                                        }
                                        int delay = b.ReadInt32();
                                        a.delay = delay;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        PBMessage.Call_Monster_request call_Monster_request4 = new PBMessage.Call_Monster_request();
                                        ProtoReader.NoteObject(call_Monster_request4, b);
                                        a = call_Monster_request4;
                                    }
                                    int attackMode = b.ReadInt32();
                                    a.attackMode = attackMode;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    PBMessage.Call_Monster_request call_Monster_request5 = new PBMessage.Call_Monster_request();
                                    ProtoReader.NoteObject(call_Monster_request5, b);
                                    a = call_Monster_request5;
                                }
                                int face = b.ReadInt32();
                                a.face = face;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                PBMessage.Call_Monster_request call_Monster_request6 = new PBMessage.Call_Monster_request();
                                ProtoReader.NoteObject(call_Monster_request6, b);
                                a = call_Monster_request6;
                            }
                            int y = b.ReadInt32();
                            a.y = y;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            PBMessage.Call_Monster_request call_Monster_request7 = new PBMessage.Call_Monster_request();
                            ProtoReader.NoteObject(call_Monster_request7, b);
                            a = call_Monster_request7;
                        }
                        int x = b.ReadInt32();
                        a.x = x;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.Call_Monster_request call_Monster_request8 = new PBMessage.Call_Monster_request();
                        ProtoReader.NoteObject(call_Monster_request8, b);
                        a = call_Monster_request8;
                    }
                    int lv = b.ReadInt32();
                    a.lv = lv;
                }
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Call_Monster_request call_Monster_request9 = new PBMessage.Call_Monster_request();
                    ProtoReader.NoteObject(call_Monster_request9, b);
                    a = call_Monster_request9;
                }
                int enemyID = b.ReadInt32();
                a.enemyID = enemyID;
            }
        }
        // When nothing was read, an empty instance is created and registered so the caller still
        // gets an object.
        if (a == null)
        {
            PBMessage.Call_Monster_request call_Monster_request10 = new PBMessage.Call_Monster_request();
            ProtoReader.NoteObject(call_Monster_request10, b);
            a = call_Monster_request10;
        }
        return a;
    }

    /// <summary>
    /// is_auto is an int, not a bool, so it is written with WriteInt32 and any integer value is
    /// carried unchanged.
    /// </summary>
    private static void Write(PBMessage.Change_Auto_request a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Change_Auto_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Change_Auto_request), a.GetType());
        }
        int is_auto = a.is_auto;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(is_auto, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 fills is_auto, and every other field is kept as extension
    /// data.
    /// </summary>
    private static PBMessage.Change_Auto_request Read(PBMessage.Change_Auto_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.Change_Auto_request change_Auto_request = new PBMessage.Change_Auto_request();
                    ProtoReader.NoteObject(change_Auto_request, b);
                    a = change_Auto_request;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Change_Auto_request change_Auto_request2 = new PBMessage.Change_Auto_request();
                    ProtoReader.NoteObject(change_Auto_request2, b);
                    a = change_Auto_request2;
                }
                int is_auto = b.ReadInt32();
                a.is_auto = is_auto;
            }
        }
        if (a == null)
        {
            PBMessage.Change_Auto_request change_Auto_request3 = new PBMessage.Change_Auto_request();
            ProtoReader.NoteObject(change_Auto_request3, b);
            a = change_Auto_request3;
        }
        return a;
    }

    /// <summary>
    /// Writes pk as field 1 with varint encoding, then the extension data.
    /// </summary>
    private static void Write(PBMessage.Change_PkModel_request a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Change_PkModel_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Change_PkModel_request), a.GetType());
        }
        int pk = a.pk;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(pk, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads pk from field 1. Reading stops at the end of the current message or sub-item.
    /// </summary>
    private static PBMessage.Change_PkModel_request Read(PBMessage.Change_PkModel_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.Change_PkModel_request change_PkModel_request = new PBMessage.Change_PkModel_request();
                    ProtoReader.NoteObject(change_PkModel_request, b);
                    a = change_PkModel_request;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Change_PkModel_request change_PkModel_request2 = new PBMessage.Change_PkModel_request();
                    ProtoReader.NoteObject(change_PkModel_request2, b);
                    a = change_PkModel_request2;
                }
                int pk = b.ReadInt32();
                a.pk = pk;
            }
        }
        if (a == null)
        {
            PBMessage.Change_PkModel_request change_PkModel_request3 = new PBMessage.Change_PkModel_request();
            ProtoReader.NoteObject(change_PkModel_request3, b);
            a = change_PkModel_request3;
        }
        return a;
    }

    /// <summary>
    /// Writes guid as a 64-bit varint in field 1 and pk as a 32-bit varint in field 2. The same
    /// numbers and widths must be used by Read for the values to come back intact.
    /// </summary>
    private static void Write(PBMessage.Change_PkModel_response a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.Change_PkModel_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Change_PkModel_response), a.GetType());
        }
        long guid = a.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // WriteInt64 keeps the full 64-bit range of guid. Reading it with ReadInt32 would fail or
        // lose the high bits for large ids.
        ProtoWriter.WriteInt64(guid, b);
        int pk = a.pk;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(pk, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static PBMessage.Change_PkModel_response Read(PBMessage.Change_PkModel_response a, ProtoReader b)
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
                        PBMessage.Change_PkModel_response change_PkModel_response = new PBMessage.Change_PkModel_response();
                        ProtoReader.NoteObject(change_PkModel_response, b);
                        a = change_PkModel_response;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        PBMessage.Change_PkModel_response change_PkModel_response2 = new PBMessage.Change_PkModel_response();
                        ProtoReader.NoteObject(change_PkModel_response2, b);
                        a = change_PkModel_response2;
                    }
                    int pk = b.ReadInt32();
                    a.pk = pk;
                }
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Change_PkModel_response change_PkModel_response3 = new PBMessage.Change_PkModel_response();
                    ProtoReader.NoteObject(change_PkModel_response3, b);
                    a = change_PkModel_response3;
                }
                // ReadInt64 matches the WriteInt64 used for field 1.
                long guid = b.ReadInt64();
                a.guid = guid;
            }
        }
        if (a == null)
        {
            PBMessage.Change_PkModel_response change_PkModel_response4 = new PBMessage.Change_PkModel_response();
            ProtoReader.NoteObject(change_PkModel_response4, b);
            a = change_PkModel_response4;
        }
        return a;
    }

    /// <summary>
    /// Writes id as field 1. The message type has a lowercase name, and the overload is chosen by
    /// that exact type.
    /// </summary>
    private static void Write(PBMessage.change_title_request a, ProtoWriter b)
    {
        if (a.GetType() != typeof(PBMessage.change_title_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.change_title_request), a.GetType());
        }
        int id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 fills id, and any other field is stored as extension data.
    /// </summary>
    private static PBMessage.change_title_request Read(PBMessage.change_title_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.change_title_request change_title_request = new PBMessage.change_title_request();
                    ProtoReader.NoteObject(change_title_request, b);
                    a = change_title_request;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.change_title_request change_title_request2 = new PBMessage.change_title_request();
                    ProtoReader.NoteObject(change_title_request2, b);
                    a = change_title_request2;
                }
                int num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        if (a == null)
        {
            PBMessage.change_title_request change_title_request3 = new PBMessage.change_title_request();
            ProtoReader.NoteObject(change_title_request3, b);
            a = change_title_request3;
        }
        return a;
    }

	/// <summary>
	/// Writes state as field 1 and nothing else besides the extension data.
	/// </summary>
	private static void Write(PBMessage.Charge_activity_icon_response a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PBMessage.Charge_activity_icon_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Charge_activity_icon_response), a.GetType());
		}
		int state = a.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(state, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads state from field 1. Input without field 1 leaves state at its default.
	/// </summary>
	private static PBMessage.Charge_activity_icon_response Read(PBMessage.Charge_activity_icon_response a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					PBMessage.Charge_activity_icon_response charge_activity_icon_response = new PBMessage.Charge_activity_icon_response();
					ProtoReader.NoteObject(charge_activity_icon_response, b);
					a = charge_activity_icon_response;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					PBMessage.Charge_activity_icon_response charge_activity_icon_response2 = new PBMessage.Charge_activity_icon_response();
					ProtoReader.NoteObject(charge_activity_icon_response2, b);
					a = charge_activity_icon_response2;
				}
				int state = b.ReadInt32();
				a.state = state;
			}
		}
		if (a == null)
		{
			PBMessage.Charge_activity_icon_response charge_activity_icon_response3 = new PBMessage.Charge_activity_icon_response();
			ProtoReader.NoteObject(charge_activity_icon_response3, b);
			a = charge_activity_icon_response3;
		}
		return a;
	}

	/// <summary>
	/// Writes funcId as field 1, always present even when it is zero.
	/// </summary>
	private static void Write(PBMessage.Charge_activity_request a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PBMessage.Charge_activity_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Charge_activity_request), a.GetType());
		}
		int funcId = a.funcId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(funcId, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads funcId from field 1 and keeps any other field as extension data.
	/// </summary>
	private static PBMessage.Charge_activity_request Read(PBMessage.Charge_activity_request a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					PBMessage.Charge_activity_request charge_activity_request = new PBMessage.Charge_activity_request();
					ProtoReader.NoteObject(charge_activity_request, b);
					a = charge_activity_request;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					PBMessage.Charge_activity_request charge_activity_request2 = new PBMessage.Charge_activity_request();
					ProtoReader.NoteObject(charge_activity_request2, b);
					a = charge_activity_request2;
				}
				int funcId = b.ReadInt32();
				a.funcId = funcId;
			}
		}
		if (a == null)
		{
			PBMessage.Charge_activity_request charge_activity_request3 = new PBMessage.Charge_activity_request();
			ProtoReader.NoteObject(charge_activity_request3, b);
			a = charge_activity_request3;
		}
		return a;
	}

	/// <summary>
	/// Writes the rechareges list as repeated field 1, with one length-prefixed sub-message per
	/// element.
	/// </summary>
	private static void Write(PBMessage.Charge_activity_response a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PBMessage.Charge_activity_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Charge_activity_response), a.GetType());
		}
		List<PBMessage.PBRechargeActivity> rechareges = a.rechareges;
		// A null list writes nothing. An empty list also writes nothing, so the two cases look the
		// same on the wire.
		if (rechareges == null)
		{
		}
		else
		{
			List<PBMessage.PBRechargeActivity> list = rechareges;
			int i = 0;
			// The count is read once before the loop, and elements are read by index, so the list
			// must not change while it is being written.
			int count = list.Count;
			while (i < count)
			{
				PBMessage.PBRechargeActivity pbrechargeActivity = list[i];
				// Every element gets its own header byte 0x0A (field 1, wire type 2). This is the
				// unpacked repeated form, so three elements give three headers.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// An element that is null is passed as-is to StartSubItem and the nested Write.
				SubItemToken SubItemToken = ProtoWriter.StartSubItem(pbrechargeActivity, b);
				MProtoBufSerializer.Write(pbrechargeActivity, b);
				ProtoWriter.EndSubItem(SubItemToken, b);
				i++;
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads repeated field 1 into PBRechargeActivity elements. Other fields are kept as extension
	/// data.
	/// </summary>
	private static PBMessage.Charge_activity_response Read(PBMessage.Charge_activity_response a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					PBMessage.Charge_activity_response charge_activity_response = new PBMessage.Charge_activity_response();
					ProtoReader.NoteObject(charge_activity_response, b);
					a = charge_activity_response;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					PBMessage.Charge_activity_response charge_activity_response2 = new PBMessage.Charge_activity_response();
					ProtoReader.NoteObject(charge_activity_response2, b);
					a = charge_activity_response2;
				}
				// Starts from the message's existing list, so elements read here are added after
				// any already in it.
				List<PBMessage.PBRechargeActivity> list = a.rechareges;
				if (list == null)
				{
					list = new List<PBMessage.PBRechargeActivity>();
				}
				// The number of the header just read is saved so the loop below can recognize more
				// entries of the same field.
				int fieldNumber = b.FieldNumber;
				// The first element is read unconditionally because its header was already
				// consumed. TryReadFieldHeader then consumes the next header only if it carries
				// the same number, which gathers consecutive entries in one pass and leaves any
				// other header for the outer loop.
				do
				{
					List<PBMessage.PBRechargeActivity> list2 = list;
					SubItemToken SubItemToken = ProtoReader.StartSubItem(b);
					// Passing null makes the nested Read build a fresh element for each entry
					// instead of merging into an earlier one.
					PBMessage.PBRechargeActivity value = MProtoBufSerializer.Read((PBMessage.PBRechargeActivity)null, b);
					ProtoReader.EndSubItem(SubItemToken, b);
					list2.Add(value);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
		}
		if (a == null)
		{
			PBMessage.Charge_activity_response charge_activity_response3 = new PBMessage.Charge_activity_response();
			ProtoReader.NoteObject(charge_activity_response3, b);
			a = charge_activity_response3;
		}
		return a;
	}

	/// <summary>
	/// Writes is_first as field 1, followed by the rewards list as repeated field 2 of PBPair
	/// sub-messages.
	/// </summary>
	private static void Write(PBMessage.Charge_First_Info_response a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PBMessage.Charge_First_Info_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Charge_First_Info_response), a.GetType());
		}
		int is_first = a.is_first;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(is_first, b);
		List<PBMessage.PBPair> rewards = a.rewards;
		// A null rewards list writes no field 2 at all.
		if (rewards == null)
		{
		}
		else
		{
			List<PBMessage.PBPair> list = rewards;
			int i = 0;
			int count = list.Count;
			while (i < count)
			{
				PBMessage.PBPair pbpair = list[i];
				// Each reward carries header byte 0x12 (field 2, wire type 2) and its own length
				// prefix. Two rewards produce two separate field 2 entries.
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken SubItemToken = ProtoWriter.StartSubItem(pbpair, b);
				MProtoBufSerializer.Write(pbpair, b);
				ProtoWriter.EndSubItem(SubItemToken, b);
				i++;
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads is_first from field 1 and reward elements from repeated field 2. Field 2 entries that
	/// are not adjacent are handled on later passes of the outer loop.
	/// </summary>
	private static PBMessage.Charge_First_Info_response Read(PBMessage.Charge_First_Info_response a, ProtoReader b)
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
						PBMessage.Charge_First_Info_response charge_First_Info_response = new PBMessage.Charge_First_Info_response();
						ProtoReader.NoteObject(charge_First_Info_response, b);
						a = charge_First_Info_response;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						PBMessage.Charge_First_Info_response charge_First_Info_response2 = new PBMessage.Charge_First_Info_response();
						ProtoReader.NoteObject(charge_First_Info_response2, b);
						a = charge_First_Info_response2;
					}
					// New rewards are added after those already in the list, so merging into an
					// object that already has rewards keeps the old entries first.
					List<PBMessage.PBPair> list = a.rewards;
					if (list == null)
					{
						list = new List<PBMessage.PBPair>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						List<PBMessage.PBPair> list2 = list;
						SubItemToken SubItemToken = ProtoReader.StartSubItem(b);
						// Each PBPair element is read into a new object because null is passed as
						// the target.
						PBMessage.PBPair value = MProtoBufSerializer.Read((PBMessage.PBPair)null, b);
						ProtoReader.EndSubItem(SubItemToken, b);
						list2.Add(value);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (a == null)
				{
					PBMessage.Charge_First_Info_response charge_First_Info_response3 = new PBMessage.Charge_First_Info_response();
					ProtoReader.NoteObject(charge_First_Info_response3, b);
					a = charge_First_Info_response3;
				}
				// is_first is read as a 32-bit int to match the WriteInt32 used for field 1.
				int is_first = b.ReadInt32();
				a.is_first = is_first;
			}
		}
		if (a == null)
		{
			PBMessage.Charge_First_Info_response charge_First_Info_response4 = new PBMessage.Charge_First_Info_response();
			ProtoReader.NoteObject(charge_First_Info_response4, b);
			a = charge_First_Info_response4;
		}
		return a;
	}

	/// <summary>
	/// Writes normal_days and high_days as varint fields 1 and 2, both always present, then the
	/// stored unknown fields.
	/// </summary>
	private static void Write(PBMessage.Charge_Get_Card_response a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PBMessage.Charge_Get_Card_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Charge_Get_Card_response), a.GetType());
		}
		int normal_days = a.normal_days;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(normal_days, b);
		// high_days goes to field 2. The numbering must stay in step with every decoder of this
		// message.
		int high_days = a.high_days;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(high_days, b);
		// Extension data again goes last, after all known fields.
		ProtoWriter.AppendExtensionData(a, b);
	}
}

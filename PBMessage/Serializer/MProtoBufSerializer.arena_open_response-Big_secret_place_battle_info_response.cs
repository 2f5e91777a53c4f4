/*
 * Converts a set of PBMessage request and response types to and from the protobuf wire format, as
 * overloads on the MProtoBufSerializer type model. Each Write rejects subtypes, emits the known
 * fields by number, then appends any unknown fields kept on the object. Each Read loops over field
 * headers until the message ends, creates its instance lazily on the first field and registers it
 * through NoteObject, dispatches on the field number, and stores unrecognised fields as extension
 * data. Nested Rank_info and PBPair values go through their own Write and Read overloads, always
 * between a StartSubItem and its matching EndSubItem. Repeated ints are written unpacked but read
 * in either packed or unpacked form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Writes fields in ascending number order, then any unknown fields kept from an earlier read.
    /// Scalar ints are always written, even zero, so a decoder sees every one of them. Example:
    /// my_ranking 300 gives header byte 8 ((1 &lt;&lt; 3) | 0), then the varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(PBMessage.arena_open_response a, ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass could carry members this writer does not
        // know, so it is rejected rather than written as its base.
        if ((object)a.GetType() != (object)typeof(PBMessage.arena_open_response))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.arena_open_response), a.GetType());
        }
        // my_ranking, badge_num and refresh_num go out as fields 1, 2 and 3 with headers 0x08,
        // 0x10 and 0x18. For badge_num 5 the bytes are 0x10 0x05.
        int num = a.my_ranking;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        int num2 = a.badge_num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(num2, b);
        int num3 = a.refresh_num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(num3, b);
        // Both null and empty sign are left off. A reader then keeps whatever sign its target
        // already holds.
        if (a.sign != null && a.sign != "")
        {
            // The header is 0x22 ((4 << 3) | 2), followed by the UTF-8 byte count and then the
            // bytes, so sign "ab" becomes 0x22 0x02 0x61 0x62.
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(a.sign, b);
        }
        // battle_num uses field 5, header 0x28, and sits between sign and the repeated fields,
        // keeping the ascending field order.
        int num4 = a.battle_num;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(num4, b);
        // Repeated ints are written unpacked, with one header per element. For 1, 2, 3 that is
        // 0x30 01 0x30 02 0x30 03. Read accepts this form as well as the packed one. A null list
        // and an empty list both write nothing.
        if (a.can_worship != null)
        {
            // The list is walked by index, and each element is read before i moves on, so elements
            // are written once each, in list order.
            List<int> list = a.can_worship;
            int i = 0;
while (i < list.Count)
            {
                int num5 = list[i];
                i++;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(num5, b);
            }
        }
        // Each Rank_info goes out as its own length-delimited sub-message under field 7, with
        // header byte 0x3A ((7 << 3) | 2).
        if (a.object10 != null)
        {
            // object10 entries are written in list order, so a reader rebuilds them in the same
            // order.
            List<PBMessage.Rank_info> list2 = a.object10;
            int i = 0;
while (i < list2.Count)
            {
                PBMessage.Rank_info rank_info = list2[i];
                i++;
                ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                // The length prefix is only known once the nested fields are written. EndSubItem
                // completes it, so every StartSubItem must be closed by its own token before the
                // next field starts.
                SubItemToken token = ProtoWriter.StartSubItem(rank_info, b);
                // This call resolves to the Rank_info overload in this partial class, which writes
                // the entry's own fields inside the length-delimited block opened above.
                Write(rank_info, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        // Same layout as field 7, under field 8 (header 0x42).
        if (a.object4 != null)
        {
            // object4 follows object10, so on the wire every field-7 entry comes before every
            // field-8 entry.
            List<PBMessage.Rank_info> list3 = a.object4;
            int i = 0;
while (i < list3.Count)
            {
                PBMessage.Rank_info rank_info2 = list3[i];
                i++;
                ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                SubItemToken token2 = ProtoWriter.StartSubItem(rank_info2, b);
                Write(rank_info2, b);
                ProtoWriter.EndSubItem(token2, b);
            }
        }
        // score is field 9, header 0x48, and is written even when 0, so 0 becomes 0x48 0x00.
        int num6 = a.score;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
        ProtoWriter.WriteInt32(num6, b);
        // got_score uses field 10, header 0x50, with one header per element. For [7, 8] the bytes
        // are 0x50 0x07 0x50 0x08.
        if (a.got_score != null)
        {
            List<int> list4 = a.got_score;
            int i = 0;
while (i < list4.Count)
            {
                int num7 = list4[i];
                i++;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                ProtoWriter.WriteInt32(num7, b);
            }
        }
        // got_top_reward uses field 11, header 0x58, with the same unpacked layout and the same
        // null and empty handling as can_worship.
        if (a.got_top_reward != null)
        {
            List<int> list5 = a.got_top_reward;
            int i = 0;
while (i < list5.Count)
            {
                int num8 = list5[i];
                i++;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
                ProtoWriter.WriteInt32(num8, b);
            }
        }
        // Field 12 (header 0x60) and field 13 (header 0x68) are written even when zero, like the
        // other scalars.
        int num9 = a.buyed_battle_num;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
        ProtoWriter.WriteInt32(num9, b);
        int num10 = a.my_top_rank;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
        ProtoWriter.WriteInt32(num10, b);
        // Unknown fields captured by Read are emitted last, after all known fields, whatever their
        // position in the original input.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads into a when one is given, and otherwise creates the instance on the first field seen.
    /// A scalar seen twice is overwritten, so the last occurrence wins.
    /// </summary>
    private static PBMessage.arena_open_response Read(PBMessage.arena_open_response a, ProtoReader b)
    {
        // num holds the field number of the current header, not a field value. Each branch below
        // reads the value that follows that header.
        int num;
        // ReadFieldHeader returns 0 at the end of input or at the end of the enclosing
        // sub-message, which ends the loop.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // The branches test numbers 1 to 12 in turn. Further down, the test num != 13 sends
            // every other number to extension data and leaves 13 for the final branch.
            if (num == 1)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response = new PBMessage.arena_open_response();
                    // The new instance is registered with the reader through NoteObject before any
                    // of its fields are read. Every creation point below does the same.
                    ProtoReader.NoteObject(arena_open_response, b);
                    a = arena_open_response;
                }
                // ReadInt32 decodes the varint after the 0x08 header. The bytes 0x96 0x01 give
                // 0x16 + 1 * 128 = 150.
                int my_ranking = b.ReadInt32();
                a.my_ranking = my_ranking;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response2 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response2, b);
                    a = arena_open_response2;
                }
                int badge_num = b.ReadInt32();
                a.badge_num = badge_num;
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response3 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response3, b);
                    a = arena_open_response3;
                }
                int refresh_num = b.ReadInt32();
                a.refresh_num = refresh_num;
            }
            else if (num == 4)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response4 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response4, b);
                    a = arena_open_response4;
                }
                // Only null is skipped, so a zero-length string on the wire sets sign to empty.
                // Write then omits that empty sign when this type is written back.
                string text = b.ReadString();
                // A missing string leaves the previous sign in place instead of clearing it.
                if (text != null)
                {
                    a.sign = text;
                }
            }
            else if (num == 5)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response5 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response5, b);
                    a = arena_open_response5;
                }
                int battle_num = b.ReadInt32();
                a.battle_num = battle_num;
            }
            else if (num == 6)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response6 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response6, b);
                    a = arena_open_response6;
                }
                List<int> list;
                // When can_worship already holds values, new ones are appended after them, so
                // reading into a filled target extends the list rather than replacing it.
                if ((list = a.can_worship) == null)
                {
                    list = new List<int>();
                }
                // A length-delimited wire type here means the packed form: one length prefix
                // followed by bare varints. For 1, 2, 3 that is 0x32 03 01 02 03. Any other wire
                // type is the unpacked form, one header per value.
                if (b.WireType != WireType.String)
                {
                    // Consecutive entries with the same field number are drained here.
                    // TryReadFieldHeader consumes the next header only if it matches, so a
                    // different field is left for the outer loop.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        // For the unpacked bytes 0x30 0x01 0x30 0x02 this adds 1 and then 2. The
                        // loop stops at the first header with another number.
                        list.Add(b.ReadInt32());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // StartSubItem reads the packed block's length prefix and limits reading to
                    // that many bytes until EndSubItem.
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // HasSubValue stays true until the packed block's length is used up. An empty
                    // block adds no elements.
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list.Add(b.ReadInt32());
                    }
                    // EndSubItem returns reading to the enclosing message. Without it, the fields
                    // that follow would be read against the packed block's limit.
                    ProtoReader.EndSubItem(token, b);
                }
            }
            else if (num == 7)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response7 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response7, b);
                    a = arena_open_response7;
                }
                List<PBMessage.Rank_info> list2;
                if ((list2 = a.object10) == null)
                {
                    list2 = new List<PBMessage.Rank_info>();
                }
                // The field number is captured once, so TryReadFieldHeader continues only through
                // further field-7 headers. A field-8 header ends the run and returns control to
                // the outer loop.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<PBMessage.Rank_info> list3 = list2;
                    SubItemToken token2 = ProtoReader.StartSubItem(b);
                    // Each entry is read into a fresh instance (null target), so repeated entries
                    // never merge into one another.
                    PBMessage.Rank_info rank_info = Read((PBMessage.Rank_info)null, b);
                    // Closing the entry before adding it restores the outer message's limit, so
                    // the next TryReadFieldHeader reads a header of the outer message.
                    ProtoReader.EndSubItem(token2, b);
                    list3.Add(rank_info);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 8)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response8 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response8, b);
                    a = arena_open_response8;
                }
                List<PBMessage.Rank_info> list4;
                // Handled the same way as object10. Entries already in object4 stay, and new ones
                // follow them in wire order.
                if ((list4 = a.object4) == null)
                {
                    list4 = new List<PBMessage.Rank_info>();
                }
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<PBMessage.Rank_info> list5 = list4;
                    SubItemToken token3 = ProtoReader.StartSubItem(b);
                    PBMessage.Rank_info rank_info2 = Read((PBMessage.Rank_info)null, b);
                    ProtoReader.EndSubItem(token3, b);
                    list5.Add(rank_info2);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 9)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response9 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response9, b);
                    a = arena_open_response9;
                }
                // Like the other scalars, a later field 9 overwrites an earlier one.
                int score = b.ReadInt32();
                a.score = score;
            }
            else if (num == 10)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response10 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response10, b);
                    a = arena_open_response10;
                }
                List<int> list6;
                // got_score is extended, not replaced, when the target already holds values.
                if ((list6 = a.got_score) == null)
                {
                    list6 = new List<int>();
                }
                // Accepts both the packed and the unpacked form, as for field 6.
                if (b.WireType != WireType.String)
                {
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        list6.Add(b.ReadInt32());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token4 = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list6.Add(b.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token4, b);
                }
            }
            else if (num == 11)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response11 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response11, b);
                    a = arena_open_response11;
                }
                List<int> list7;
                // got_top_reward follows the same rules as can_worship and got_score: packed or
                // unpacked input, appended in wire order.
                if ((list7 = a.got_top_reward) == null)
                {
                    list7 = new List<int>();
                }
                if (b.WireType != WireType.String)
                {
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        list7.Add(b.ReadInt32());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token5 = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list7.Add(b.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token5, b);
                }
            }
            else if (num == 12)
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response12 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response12, b);
                    a = arena_open_response12;
                }
                // buyed_battle_num is field 12, and the header 0x60 precedes its varint.
                int buyed_battle_num = b.ReadInt32();
                a.buyed_battle_num = buyed_battle_num;
            }
            else if (num != 13)
            {
                // Every field number other than 1 to 13 reaches this branch.
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response13 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response13, b);
                    a = arena_open_response13;
                }
                // The field is stored unchanged so that Write can emit it again through
                // AppendExtensionData.
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.arena_open_response arena_open_response14 = new PBMessage.arena_open_response();
                    ProtoReader.NoteObject(arena_open_response14, b);
                    a = arena_open_response14;
                }
                // my_top_rank is field 13, header 0x68. It is handled in the last branch because
                // the chain tests num != 13 first.
                int my_top_rank = b.ReadInt32();
                a.my_top_rank = my_top_rank;
            }
        }
        // Input with no fields at all still yields an empty instance, so this never returns null.
        if (a == null)
        {
            // The empty instance is registered through NoteObject, like the instance at every
            // other creation point.
            PBMessage.arena_open_response arena_open_response15 = new PBMessage.arena_open_response();
            ProtoReader.NoteObject(arena_open_response15, b);
            a = arena_open_response15;
        }
        return a;
    }

    /// <summary>
    /// A single repeated Rank_info list under field 1 (header 0x0A). Write rules are as for
    /// arena_open_response.
    /// </summary>
    private static void Write(PBMessage.arena_rank_response a, ProtoWriter b)
    {
        // Subtypes are rejected here as in the other writers.
        if ((object)a.GetType() != (object)typeof(PBMessage.arena_rank_response))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.arena_rank_response), a.GetType());
        }
        // object50 is written as field 1. A null list and an empty list both produce no field 1 at
        // all.
        if (a.object50 != null)
        {
            List<PBMessage.Rank_info> list = a.object50;
            int i = 0;
while (i < list.Count)
            {
                PBMessage.Rank_info rank_info = list[i];
                i++;
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(rank_info, b);
                Write(rank_info, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Only field 1 is known here. Each run of field-1 headers appends Rank_info entries to the
    /// list in wire order, and every other field becomes extension data.
    /// </summary>
    private static PBMessage.arena_rank_response Read(PBMessage.arena_rank_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // Anything but field 1 is kept for re-encoding.
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.arena_rank_response arena_rank_response = new PBMessage.arena_rank_response();
                    ProtoReader.NoteObject(arena_rank_response, b);
                    a = arena_rank_response;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.arena_rank_response arena_rank_response2 = new PBMessage.arena_rank_response();
                    ProtoReader.NoteObject(arena_rank_response2, b);
                    a = arena_rank_response2;
                }
                List<PBMessage.Rank_info> list;
                if ((list = a.object50) == null)
                {
                    list = new List<PBMessage.Rank_info>();
                }
                // TryReadFieldHeader consumes only another field-1 header. An interleaved unknown
                // field therefore ends the run, and a later field 1 starts a new run.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<PBMessage.Rank_info> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // Each ranking entry is read into a new Rank_info, not into an existing one.
                    PBMessage.Rank_info rank_info = Read((PBMessage.Rank_info)null, b);
                    ProtoReader.EndSubItem(token, b);
                    list2.Add(rank_info);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
        }
        if (a == null)
        {
            PBMessage.arena_rank_response arena_rank_response3 = new PBMessage.arena_rank_response();
            ProtoReader.NoteObject(arena_rank_response3, b);
            a = arena_rank_response3;
        }
        return a;
    }

    /// <summary>
    /// Unlike arena_open_response, an empty sign is still written here as header 0x0A plus length
    /// 0x00. Only null is omitted.
    /// </summary>
    private static void Write(PBMessage.arena_sign_request a, ProtoWriter b)
    {
        // Subtypes are rejected here as in the other writers.
        if ((object)a.GetType() != (object)typeof(PBMessage.arena_sign_request))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.arena_sign_request), a.GetType());
        }
        if (a.sign != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(a.sign, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// A repeated field 1 overwrites sign, so the last occurrence wins. Unknown fields go to
    /// extension data.
    /// </summary>
    private static PBMessage.arena_sign_request Read(PBMessage.arena_sign_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.arena_sign_request arena_sign_request = new PBMessage.arena_sign_request();
                    ProtoReader.NoteObject(arena_sign_request, b);
                    a = arena_sign_request;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.arena_sign_request arena_sign_request2 = new PBMessage.arena_sign_request();
                    ProtoReader.NoteObject(arena_sign_request2, b);
                    a = arena_sign_request2;
                }
                // An empty string on the wire sets sign to an empty string. It is not skipped.
                string text = b.ReadString();
                if (text != null)
                {
                    a.sign = text;
                }
            }
        }
        if (a == null)
        {
            PBMessage.arena_sign_request arena_sign_request3 = new PBMessage.arena_sign_request();
            ProtoReader.NoteObject(arena_sign_request3, b);
            a = arena_sign_request3;
        }
        return a;
    }

    /// <summary>
    /// Writes one scalar, type, as field 1, followed by extension data.
    /// </summary>
    private static void Write(PBMessage.Bag_arrange_request a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(PBMessage.Bag_arrange_request))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.Bag_arrange_request), a.GetType());
        }
        // type is always written, so 0 goes out as 0x08 0x00 rather than being omitted.
        int num = a.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// A repeated field 1 overwrites type, so the bytes 0x08 0x02 0x08 0x05 leave type at 5.
    /// </summary>
    private static PBMessage.Bag_arrange_request Read(PBMessage.Bag_arrange_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.Bag_arrange_request bag_arrange_request = new PBMessage.Bag_arrange_request();
                    ProtoReader.NoteObject(bag_arrange_request, b);
                    a = bag_arrange_request;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Bag_arrange_request bag_arrange_request2 = new PBMessage.Bag_arrange_request();
                    ProtoReader.NoteObject(bag_arrange_request2, b);
                    a = bag_arrange_request2;
                }
                int type = b.ReadInt32();
                a.type = type;
            }
        }
        if (a == null)
        {
            PBMessage.Bag_arrange_request bag_arrange_request3 = new PBMessage.Bag_arrange_request();
            ProtoReader.NoteObject(bag_arrange_request3, b);
            a = bag_arrange_request3;
        }
        return a;
    }

    private static void Write(PBMessage.Bag_goods_resolve_request a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(PBMessage.Bag_goods_resolve_request))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.Bag_goods_resolve_request), a.GetType());
        }
        // Item ids are written unpacked, with one 0x08 header per id. Duplicates are written as
        // they stand.
        if (a.items != null)
        {
            // For items [3, 3] the bytes are 0x08 0x03 0x08 0x03.
            List<int> list = a.items;
            int i = 0;
while (i < list.Count)
            {
                int num = list[i];
                i++;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Only field 1 is known. Each run adds item ids, and every other field is kept as extension
    /// data.
    /// </summary>
    private static PBMessage.Bag_goods_resolve_request Read(PBMessage.Bag_goods_resolve_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.Bag_goods_resolve_request bag_goods_resolve_request = new PBMessage.Bag_goods_resolve_request();
                    ProtoReader.NoteObject(bag_goods_resolve_request, b);
                    a = bag_goods_resolve_request;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Bag_goods_resolve_request bag_goods_resolve_request2 = new PBMessage.Bag_goods_resolve_request();
                    ProtoReader.NoteObject(bag_goods_resolve_request2, b);
                    a = bag_goods_resolve_request2;
                }
                List<int> list;
                if ((list = a.items) == null)
                {
                    list = new List<int>();
                }
                // Accepts both packed and unpacked items, as for can_worship.
                if (b.WireType != WireType.String)
                {
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        // Values are appended in wire order. Duplicates are kept, not collapsed.
                        list.Add(b.ReadInt32());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // For the packed bytes 0x0A 0x02 0x04 0x09 the block length is 2, so this adds
                    // 4 and then 9, and it stops once those two bytes are used up.
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list.Add(b.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, b);
                }
            }
        }
        if (a == null)
        {
            PBMessage.Bag_goods_resolve_request bag_goods_resolve_request3 = new PBMessage.Bag_goods_resolve_request();
            ProtoReader.NoteObject(bag_goods_resolve_request3, b);
            a = bag_goods_resolve_request3;
        }
        return a;
    }

    /// <summary>
    /// items here are PBPair sub-messages rather than ints. They go under field 1 with header 0x0A,
    /// one block per pair.
    /// </summary>
    private static void Write(PBMessage.Bag_goods_resolve_response a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(PBMessage.Bag_goods_resolve_response))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.Bag_goods_resolve_response), a.GetType());
        }
        if (a.items != null)
        {
            List<PBMessage.PBPair> list = a.items;
            int i = 0;
while (i < list.Count)
            {
                PBMessage.PBPair pbpair = list[i];
                i++;
                // Each PBPair is a length-delimited sub-message under field 1.
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(pbpair, b);
                // Resolves to the PBPair overload, which writes the pair's fields inside the
                // length-delimited block.
                Write(pbpair, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Each run of field 1 adds PBPair entries in wire order. Other fields are stored as extension
    /// data.
    /// </summary>
    private static PBMessage.Bag_goods_resolve_response Read(PBMessage.Bag_goods_resolve_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.Bag_goods_resolve_response bag_goods_resolve_response = new PBMessage.Bag_goods_resolve_response();
                    ProtoReader.NoteObject(bag_goods_resolve_response, b);
                    a = bag_goods_resolve_response;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Bag_goods_resolve_response bag_goods_resolve_response2 = new PBMessage.Bag_goods_resolve_response();
                    ProtoReader.NoteObject(bag_goods_resolve_response2, b);
                    a = bag_goods_resolve_response2;
                }
                List<PBMessage.PBPair> list;
                if ((list = a.items) == null)
                {
                    list = new List<PBMessage.PBPair>();
                }
                // The field number 1 is captured, so the do-while stops at the first header with
                // another number.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<PBMessage.PBPair> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // Every PBPair entry is read into a new instance.
                    PBMessage.PBPair pbpair = Read((PBMessage.PBPair)null, b);
                    ProtoReader.EndSubItem(token, b);
                    list2.Add(pbpair);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
        }
        if (a == null)
        {
            PBMessage.Bag_goods_resolve_response bag_goods_resolve_response3 = new PBMessage.Bag_goods_resolve_response();
            ProtoReader.NoteObject(bag_goods_resolve_response3, b);
            a = bag_goods_resolve_response3;
        }
        return a;
    }

    private static void Write(PBMessage.bag_goodsSplit_request a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(PBMessage.bag_goodsSplit_request))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.bag_goodsSplit_request), a.GetType());
        }
        // Both ints are always written, field 1 then field 2. A negative value takes ten bytes as
        // a varint, because WriteInt32 sign-extends it to 64 bits.
        int id = a.id;
        // id is field 1, header 0x08, so id 12 becomes 0x08 0x0C.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);
        int num = a.num;
        // num is field 2, header 0x10, so 0 becomes 0x10 0x00.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fields 1 and 2 may arrive in either order. Each sets its own member, and a repeat overwrites
    /// it.
    /// </summary>
    private static PBMessage.bag_goodsSplit_request Read(PBMessage.bag_goodsSplit_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    PBMessage.bag_goodsSplit_request bag_goodsSplit_request = new PBMessage.bag_goodsSplit_request();
                    ProtoReader.NoteObject(bag_goodsSplit_request, b);
                    a = bag_goodsSplit_request;
                }
                int id = b.ReadInt32();
                a.id = id;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    PBMessage.bag_goodsSplit_request bag_goodsSplit_request2 = new PBMessage.bag_goodsSplit_request();
                    ProtoReader.NoteObject(bag_goodsSplit_request2, b);
                    a = bag_goodsSplit_request2;
                }
                // num2 carries the value because num here is the loop's field number, not the
                // member a.num.
                int num2 = b.ReadInt32();
                a.num = num2;
            }
            else
            {
                if (a == null)
                {
                    PBMessage.bag_goodsSplit_request bag_goodsSplit_request3 = new PBMessage.bag_goodsSplit_request();
                    ProtoReader.NoteObject(bag_goodsSplit_request3, b);
                    a = bag_goodsSplit_request3;
                }
                // Any field other than 1 and 2 is kept as extension data.
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            PBMessage.bag_goodsSplit_request bag_goodsSplit_request4 = new PBMessage.bag_goodsSplit_request();
            ProtoReader.NoteObject(bag_goodsSplit_request4, b);
            a = bag_goodsSplit_request4;
        }
        return a;
    }

    private static void Write(PBMessage.battle_history_response a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(PBMessage.battle_history_response))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.battle_history_response), a.GetType());
        }
        // object4 is written under field 1, header 0x0A, with one block per Rank_info.
        if (a.object4 != null)
        {
            List<PBMessage.Rank_info> list = a.object4;
            int i = 0;
while (i < list.Count)
            {
                PBMessage.Rank_info rank_info = list[i];
                i++;
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(rank_info, b);
                Write(rank_info, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads runs of field 1 into Rank_info entries in wire order, each entry a fresh instance.
    /// Other fields become extension data.
    /// </summary>
    private static PBMessage.battle_history_response Read(PBMessage.battle_history_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    PBMessage.battle_history_response battle_history_response = new PBMessage.battle_history_response();
                    // The instance is registered before AppendExtensionData stores the unknown
                    // field on it.
                    ProtoReader.NoteObject(battle_history_response, b);
                    a = battle_history_response;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.battle_history_response battle_history_response2 = new PBMessage.battle_history_response();
                    ProtoReader.NoteObject(battle_history_response2, b);
                    a = battle_history_response2;
                }
                List<PBMessage.Rank_info> list;
                if ((list = a.object4) == null)
                {
                    list = new List<PBMessage.Rank_info>();
                }
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<PBMessage.Rank_info> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // A null target makes each history entry a new Rank_info.
                    PBMessage.Rank_info rank_info = Read((PBMessage.Rank_info)null, b);
                    ProtoReader.EndSubItem(token, b);
                    list2.Add(rank_info);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
        }
        // A message holding only unknown fields already created its instance inside the loop, so
        // this branch is reached only when there were no fields at all.
        if (a == null)
        {
            PBMessage.battle_history_response battle_history_response3 = new PBMessage.battle_history_response();
            ProtoReader.NoteObject(battle_history_response3, b);
            a = battle_history_response3;
        }
        return a;
    }

    private static void Write(PBMessage.Big_secret_place_battle_info_response a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(PBMessage.Big_secret_place_battle_info_response))
        {
            ThrowUnexpectedSubtype(typeof (PBMessage.Big_secret_place_battle_info_response), a.GetType());
        }
        // A null score writes nothing for field 1, while id is always written. A reader of such a
        // message keeps the score its target already had.
        if (a.score != null)
        {
            // Header 0x0A ((1 << 3) | 2) precedes the length prefix of the PBPair block.
            PBMessage.PBPair score = a.score;
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(score, b);
            Write(score, b);
            ProtoWriter.EndSubItem(token, b);
        }
        int id = a.id;
        // id uses header 0x10, so id 3 becomes 0x10 0x03.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fields 1 and 2 may arrive in either order. Unlike the list fields elsewhere, score is a
    /// single nested value, not a list.
    /// </summary>
    private static PBMessage.Big_secret_place_battle_info_response Read(PBMessage.Big_secret_place_battle_info_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    PBMessage.Big_secret_place_battle_info_response big_secret_place_battle_info_response = new PBMessage.Big_secret_place_battle_info_response();
                    ProtoReader.NoteObject(big_secret_place_battle_info_response, b);
                    a = big_secret_place_battle_info_response;
                }
                // The current score is passed to Read as the target, so a second field 1 is read
                // on top of it rather than into a separate object.
                PBMessage.PBPair pbpair = a.score;
                SubItemToken token = ProtoReader.StartSubItem(b);
                // On the first field 1, pbpair is null, so the PBPair Read gets no target.
                PBMessage.PBPair pbpair2 = Read(pbpair, b);
                ProtoReader.EndSubItem(token, b);
                PBMessage.PBPair pbpair3 = pbpair2;
                // score is replaced only by a non-null result.
                if (pbpair3 != null)
                {
                    a.score = pbpair3;
                }
            }
            else if (num != 2)
            {
                if (a == null)
                {
                    PBMessage.Big_secret_place_battle_info_response big_secret_place_battle_info_response3 = new PBMessage.Big_secret_place_battle_info_response();
                    ProtoReader.NoteObject(big_secret_place_battle_info_response3, b);
                    a = big_secret_place_battle_info_response3;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    PBMessage.Big_secret_place_battle_info_response big_secret_place_battle_info_response2 = new PBMessage.Big_secret_place_battle_info_response();
                    ProtoReader.NoteObject(big_secret_place_battle_info_response2, b);
                    a = big_secret_place_battle_info_response2;
                }
                // A repeated field 2 overwrites id, so the last occurrence wins.
                int id = b.ReadInt32();
                a.id = id;
            }
        }
        // No fields at all still yields an empty instance.
        if (a == null)
        {
            PBMessage.Big_secret_place_battle_info_response big_secret_place_battle_info_response4 = new PBMessage.Big_secret_place_battle_info_response();
            ProtoReader.NoteObject(big_secret_place_battle_info_response4, b);
            a = big_secret_place_battle_info_response4;
        }
        return a;
    }
}

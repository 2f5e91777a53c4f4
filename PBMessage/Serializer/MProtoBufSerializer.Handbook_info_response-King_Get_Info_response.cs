/*
 * Hand-written protobuf encoding and decoding for several message types and one enum, as static
 * Read and Write overloads on a TypeModel subclass, chosen by the static type of the first
 * argument. Each message Write checks for an exact type match, then emits its fields in ascending
 * field-number order and ends with any preserved extension data. Each message Read loops over
 * field headers until the reader reports no more, creates the target object on first use, and
 * routes unknown field numbers into extension data. Nested messages are framed with paired
 * StartSubItem and EndSubItem calls, and the nested Read or Write overload does the inner work.
 */
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a Handbook_info_response. Fields 1 and 2 are both repeated PBPair sub-messages. If a
    /// non-null instance is passed in, data is merged into it rather than into a fresh object. Any
    /// other field number is kept as extension data.
    /// </summary>
    private static PBMessage.Handbook_info_response Read(PBMessage.Handbook_info_response instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less once the current message
        // or sub-item has no more data; that value ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num == 1)
            {
                // The object is created only when the first field arrives, so a caller-supplied
                // instance is reused and never replaced.
                if(instance == null)
                {
                    PBMessage.Handbook_info_response created = new PBMessage.Handbook_info_response();
                    // Registers the new object with the reader so that reference-tracked data
                    // later in the stream can point back to it; this must happen before its fields
                    // are filled.
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                List<PBMessage.PBPair> score = instance.score;
                // An existing score list is reused, so new entries are appended to it. For
                // example, if score already holds 2 pairs and the stream carries 3 field-1
                // entries, score ends with 5 pairs.
                List<PBMessage.PBPair> list = (score == null) ? new List<PBMessage.PBPair>() : score;
                // The field number is captured before the loop because TryReadFieldHeader below
                // compares the next header against it.
                int fieldNumber = reader.FieldNumber;
                // Consumes a run of consecutive field-1 entries. TryReadFieldHeader advances only
                // when the next header carries the same number; otherwise it leaves the header for
                // the outer loop. For example, headers 1,1,2 give two pairs here, and then field 2
                // is handled by the outer loop.
                do
                {
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes; EndSubItem must use the same token so the reader checks the
                    // sub-message was fully consumed and restores the outer limit.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the PBPair overload create a fresh object for each list
                    // element.
                    PBMessage.PBPair item = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 2)
            {
                if(instance == null)
                {
                    PBMessage.Handbook_info_response created = new PBMessage.Handbook_info_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // Same append-to-existing-list logic as field 1, applied to info_times.
                List<PBMessage.PBPair> infoTimes = instance.info_times;
                List<PBMessage.PBPair> list2 = (infoTimes == null) ? new List<PBMessage.PBPair>() : infoTimes;
                int fieldNumber2 = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PBMessage.PBPair item2 = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    list2.Add(item2);
                }
                while (reader.TryReadFieldHeader(fieldNumber2));
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.Handbook_info_response created = new PBMessage.Handbook_info_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // Unknown field numbers are stored on the instance rather than skipped, so a later
                // Write can emit them again.
                reader.AppendExtensionData(instance);
            }
        }
        // An empty message, with no fields at all, still produces a non-null object, so callers
        // never get null back from this overload.
        if(instance == null)
        {
            PBMessage.Handbook_info_response created = new PBMessage.Handbook_info_response();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a Handbook_reward_request as two int32 varint fields.
    /// </summary>
    private static void Write(PBMessage.Handbook_reward_request instance, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived class instance throws here instead of being
        // written with the base type's layout.
        if(instance.GetType() != typeof(PBMessage.Handbook_reward_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Handbook_reward_request), instance.GetType());
        }
        int type = instance.type;
        // Written even when the value is 0: type = 0 still costs a header byte and a zero byte.
        // This differs from the zero-skipping fields in Holytotem_open_response.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        int id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        // Extension data captured by Read is appended after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a Handbook_reward_request. If a field number appears twice, the later value
    /// overwrites the earlier one, so headers 1,1 carrying 3 then 4 leave type = 4.
    /// </summary>
    private static PBMessage.Handbook_reward_request Read(PBMessage.Handbook_reward_request instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num == 1)
            {
                if(instance == null)
                {
                    PBMessage.Handbook_reward_request created = new PBMessage.Handbook_reward_request();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // ReadInt32 decodes the varint written by WriteInt32 in the matching Write.
                instance.type = reader.ReadInt32();
            }
            else if(num == 2)
            {
                if(instance == null)
                {
                    PBMessage.Handbook_reward_request created = new PBMessage.Handbook_reward_request();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.id = reader.ReadInt32();
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.Handbook_reward_request created = new PBMessage.Handbook_reward_request();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
        }
        if(instance == null)
        {
            PBMessage.Handbook_reward_request created = new PBMessage.Handbook_reward_request();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a Handbook_reward_response as fields 1 to 3, each an int32 varint, with each value
    /// written whether or not it is zero.
    /// </summary>
    private static void Write(PBMessage.Handbook_reward_response instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.Handbook_reward_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Handbook_reward_response), instance.GetType());
        }
        int type = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        int result_gold = instance.result_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(result_gold, writer);
        int result_dia = instance.result_dia;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(result_dia, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a Handbook_reward_response with field numbers matching the Write above: 1 type, 2
    /// result_gold, 3 result_dia. Any other number goes to extension data.
    /// </summary>
    private static PBMessage.Handbook_reward_response Read(PBMessage.Handbook_reward_response instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num == 1)
            {
                if(instance == null)
                {
                    PBMessage.Handbook_reward_response created = new PBMessage.Handbook_reward_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.type = reader.ReadInt32();
            }
            else if(num == 2)
            {
                if(instance == null)
                {
                    PBMessage.Handbook_reward_response created = new PBMessage.Handbook_reward_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.result_gold = reader.ReadInt32();
            }
            else if(num == 3)
            {
                if(instance == null)
                {
                    PBMessage.Handbook_reward_response created = new PBMessage.Handbook_reward_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.result_dia = reader.ReadInt32();
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.Handbook_reward_response created = new PBMessage.Handbook_reward_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
        }
        if(instance == null)
        {
            PBMessage.Handbook_reward_response created = new PBMessage.Handbook_reward_response();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a Holytotem_auto_battle_response: a repeated PBTotemSweep list as field 1, then type
    /// as field 2.
    /// </summary>
    private static void Write(PBMessage.Holytotem_auto_battle_response instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.Holytotem_auto_battle_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Holytotem_auto_battle_response), instance.GetType());
        }
        List<PBMessage.PBTotemSweep> sweepRound = instance.Sweep_round;
        // A null list writes nothing, and so does an empty one, so the two can't be told apart
        // after a round trip.
        if(sweepRound != null)
        {
            List<PBMessage.PBTotemSweep> list = sweepRound;
            for (int i = 0; i < list.Count; i++)
            {
                PBMessage.PBTotemSweep sweep = list[i];
                // Each element gets its own header. WireType.String marks a length-delimited
                // payload, which is what the reader's StartSubItem expects.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can produce
                // the length prefix for this element; they must be paired with the same token.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sweep, writer);
                MProtoBufSerializer.Write(sweep, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // type is written after the list regardless of its value.
        int type = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a Holytotem_auto_battle_response. Field 1 entries are appended to any existing
    /// Sweep_round list through the same do-while run logic used for repeated fields above.
    /// </summary>
    private static PBMessage.Holytotem_auto_battle_response Read(PBMessage.Holytotem_auto_battle_response instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num == 1)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_auto_battle_response created = new PBMessage.Holytotem_auto_battle_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                List<PBMessage.PBTotemSweep> sweepRound = instance.Sweep_round;
                // A caller-supplied Sweep_round list is reused, so entries accumulate on top of
                // what it already held.
                List<PBMessage.PBTotemSweep> list = (sweepRound == null) ? new List<PBMessage.PBTotemSweep>() : sweepRound;
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PBMessage.PBTotemSweep item = MProtoBufSerializer.Read((PBMessage.PBTotemSweep)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 2)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_auto_battle_response created = new PBMessage.Holytotem_auto_battle_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // Field 2 may arrive before or after the list entries; each branch only lazily
                // creates the instance, so the order on the wire doesn't matter.
                instance.type = reader.ReadInt32();
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_auto_battle_response created = new PBMessage.Holytotem_auto_battle_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
        }
        if(instance == null)
        {
            PBMessage.Holytotem_auto_battle_response created = new PBMessage.Holytotem_auto_battle_response();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a Holytotem_open_response with three repeated sub-message fields (1, 2, 5) and four
    /// int32 fields (3, 4, 6, 7), in ascending field-number order.
    /// </summary>
    private static void Write(PBMessage.Holytotem_open_response instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.Holytotem_open_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Holytotem_open_response), instance.GetType());
        }
        List<PBMessage.PBPair> goldStar = instance.gold_star;
        if(goldStar != null)
        {
            List<PBMessage.PBPair> list = goldStar;
            for (int i = 0; i < list.Count; i++)
            {
                PBMessage.PBPair pair = list[i];
                // gold_star entries go out as field 1, each as its own length-delimited PBPair.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pair, writer);
                MProtoBufSerializer.Write(pair, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<PBMessage.PBPair> expStar = instance.exp_star;
        if(expStar != null)
        {
            List<PBMessage.PBPair> list2 = expStar;
            for (int j = 0; j < list2.Count; j++)
            {
                PBMessage.PBPair pair2 = list2[j];
                // exp_star entries use field 2 and the same PBPair encoding as gold_star.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(pair2, writer);
                MProtoBufSerializer.Write(pair2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }
        int gold_times = instance.gold_times;
        // Unlike the other int fields in this document, zero is omitted here. For example,
        // gold_times = 0 emits nothing, and reading back leaves the field at whatever the target
        // object already held.
        if(gold_times != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gold_times, writer);
        }
        int exp_times = instance.exp_times;
        if(exp_times != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(exp_times, writer);
        }
        // totem_element sits at field 5, between the scalar fields 4 and 6, so its loop is placed
        // between them to keep the output in field-number order.
        List<PBMessage.PBTotemEle> totemElement = instance.totem_element;
        if(totemElement != null)
        {
            List<PBMessage.PBTotemEle> list3 = totemElement;
            for (int k = 0; k < list3.Count; k++)
            {
                PBMessage.PBTotemEle element = list3[k];
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(element, writer);
                MProtoBufSerializer.Write(element, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Same zero-skip rule as gold_times: only non-zero counts reach the wire.
        int gold_buy_times = instance.gold_buy_times;
        if(gold_buy_times != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gold_buy_times, writer);
        }
        int exp_buy_times = instance.exp_buy_times;
        if(exp_buy_times != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(exp_buy_times, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a Holytotem_open_response. Fields 1, 2 and 5 are repeated sub-messages read in runs,
    /// fields 3, 4, 6 and 7 are int32 values, and any other number goes to extension data.
    /// </summary>
    private static PBMessage.Holytotem_open_response Read(PBMessage.Holytotem_open_response instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num == 1)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                List<PBMessage.PBPair> goldStar = instance.gold_star;
                // Reuses gold_star when it is already set, so decoded pairs are appended to
                // existing entries.
                List<PBMessage.PBPair> list = (goldStar == null) ? new List<PBMessage.PBPair>() : goldStar;
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PBMessage.PBPair item = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 2)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                List<PBMessage.PBPair> expStar = instance.exp_star;
                // Reuses exp_star when it is already set; a run of field-2 headers adds one PBPair
                // per header.
                List<PBMessage.PBPair> list2 = (expStar == null) ? new List<PBMessage.PBPair>() : expStar;
                int fieldNumber2 = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PBMessage.PBPair item2 = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    list2.Add(item2);
                }
                while (reader.TryReadFieldHeader(fieldNumber2));
            }
            else if(num == 3)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // A field absent from the stream, for example one skipped by Write because it was
                // zero, leaves this member untouched.
                instance.gold_times = reader.ReadInt32();
            }
            else if(num == 4)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.exp_times = reader.ReadInt32();
            }
            else if(num == 5)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                List<PBMessage.PBTotemEle> totemElement = instance.totem_element;
                // Reuses totem_element when it is already set; each element is decoded by the
                // PBTotemEle overload inside its own sub-item frame.
                List<PBMessage.PBTotemEle> list3 = (totemElement == null) ? new List<PBMessage.PBTotemEle>() : totemElement;
                int fieldNumber3 = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the PBTotemEle overload create a fresh element for each
                    // entry.
                    PBMessage.PBTotemEle item3 = MProtoBufSerializer.Read((PBMessage.PBTotemEle)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    list3.Add(item3);
                }
                while (reader.TryReadFieldHeader(fieldNumber3));
            }
            else if(num == 6)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.gold_buy_times = reader.ReadInt32();
            }
            else if(num == 7)
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.exp_buy_times = reader.ReadInt32();
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
        }
        if(instance == null)
        {
            PBMessage.Holytotem_open_response created = new PBMessage.Holytotem_open_response();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes an Icon_open_close_response: a boolean at field 1 and an int32 id at field 2, both
    /// always written.
    /// </summary>
    private static void Write(PBMessage.Icon_open_close_response instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.Icon_open_close_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Icon_open_close_response), instance.GetType());
        }
        bool icon_state = instance.icon_state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // WriteBoolean encodes the value as a varint, 1 for true and 0 for false, so it shares the
        // Variant wire type with the int fields.
        ProtoBuf.ProtoWriter.WriteBoolean(icon_state, writer);
        int id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes an Icon_open_close_response. The branches test for inequality first, but the mapping
    /// is the same as elsewhere: 1 sets icon_state, 2 sets id, and anything else is kept as
    /// extension data.
    /// </summary>
    private static PBMessage.Icon_open_close_response Read(PBMessage.Icon_open_close_response instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if(num != 2)
                {
                    if(instance == null)
                    {
                        PBMessage.Icon_open_close_response created = new PBMessage.Icon_open_close_response();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    reader.AppendExtensionData(instance);
                }
                else
                {
                    if(instance == null)
                    {
                        PBMessage.Icon_open_close_response created = new PBMessage.Icon_open_close_response();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.id = reader.ReadInt32();
                }
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.Icon_open_close_response created = new PBMessage.Icon_open_close_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // ReadBoolean decodes the 0 or 1 varint written by WriteBoolean.
                instance.icon_state = reader.ReadBoolean();
            }
        }
        if(instance == null)
        {
            PBMessage.Icon_open_close_response created = new PBMessage.Icon_open_close_response();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes an Item_use_effect_request as three int32 fields (onlyId, num, target), each written
    /// even when zero.
    /// </summary>
    private static void Write(PBMessage.Item_use_effect_request instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.Item_use_effect_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Item_use_effect_request), instance.GetType());
        }
        int onlyId = instance.onlyId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(onlyId, writer);
        // The local named num holds the message's num member; it is unrelated to the field-number
        // variable used in Read.
        int num = instance.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int target = instance.target;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(target, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes an Item_use_effect_request through nested inequality checks: 1 sets onlyId, 2 sets
    /// num, 3 sets target, and any other number goes to extension data.
    /// </summary>
    private static PBMessage.Item_use_effect_request Read(PBMessage.Item_use_effect_request instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if(num != 2)
                {
                    if(num != 3)
                    {
                        if(instance == null)
                        {
                            PBMessage.Item_use_effect_request created = new PBMessage.Item_use_effect_request();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        reader.AppendExtensionData(instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            PBMessage.Item_use_effect_request created = new PBMessage.Item_use_effect_request();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        instance.target = reader.ReadInt32();
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        PBMessage.Item_use_effect_request created = new PBMessage.Item_use_effect_request();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.num = reader.ReadInt32();
                }
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.Item_use_effect_request created = new PBMessage.Item_use_effect_request();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.onlyId = reader.ReadInt32();
            }
        }
        if(instance == null)
        {
            PBMessage.Item_use_effect_request created = new PBMessage.Item_use_effect_request();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes an ItemContainerType as field 1 holding an explicit integer: AllItem becomes 0 and
    /// ConsumeItem becomes 1.
    /// </summary>
    private static void Write(PBMessage.ItemContainerType instance, ProtoBuf.ProtoWriter writer)
    {
        // The header goes out before the value is checked, so an unsupported value throws after
        // the header has already been written.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if(instance == PBMessage.ItemContainerType.AllItem)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            return;
        }
        if(instance == PBMessage.ItemContainerType.ConsumeItem)
        {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            return;
        }
        // Any other value, for example one cast from the integer 2, raises an enum exception
        // instead of being written.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance);
    }
    /// <summary>
    /// Reads an ItemContainerType as a bare int32, with no header loop, since the caller has
    /// already consumed the field header. 0 maps to AllItem and 1 maps to ConsumeItem.
    /// </summary>
    private static PBMessage.ItemContainerType Read(PBMessage.ItemContainerType instance, ProtoBuf.ProtoReader reader)
    {
        PBMessage.ItemContainerType result = default(PBMessage.ItemContainerType);
        int num = reader.ReadInt32();
        if(num == 0)
        {
            result = PBMessage.ItemContainerType.AllItem;
        }
        else
        {
            if(num != 1)
            {
                // Any other integer raises an enum exception, so no default value is returned for
                // unknown numbers.
                reader.ThrowEnumException(typeof(PBMessage.ItemContainerType), num);
            }
            else
            {
                result = PBMessage.ItemContainerType.ConsumeItem;
            }
        }
        return result;
    }
    /// <summary>
    /// Encodes a keepalive_response as a single int32 field, nowTime, written even when it is 0.
    /// </summary>
    private static void Write(PBMessage.keepalive_response instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.keepalive_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.keepalive_response), instance.GetType());
        }
        int nowTime = instance.nowTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(nowTime, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a keepalive_response: field 1 sets nowTime and any other field number is kept as
    /// extension data.
    /// </summary>
    private static PBMessage.keepalive_response Read(PBMessage.keepalive_response instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if(instance == null)
                {
                    PBMessage.keepalive_response created = new PBMessage.keepalive_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.keepalive_response created = new PBMessage.keepalive_response();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.nowTime = reader.ReadInt32();
            }
        }
        if(instance == null)
        {
            PBMessage.keepalive_response created = new PBMessage.keepalive_response();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a King_Army_Rank_Reward_request as a single int32 id at field 1, written even when
    /// it is 0.
    /// </summary>
    private static void Write(PBMessage.King_Army_Rank_Reward_request instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.King_Army_Rank_Reward_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.King_Army_Rank_Reward_request), instance.GetType());
        }
        int id = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a King_Army_Rank_Reward_request. A repeated field 1 leaves the last id seen, and any
    /// other field is kept as extension data.
    /// </summary>
    private static PBMessage.King_Army_Rank_Reward_request Read(PBMessage.King_Army_Rank_Reward_request instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if(instance == null)
                {
                    PBMessage.King_Army_Rank_Reward_request created = new PBMessage.King_Army_Rank_Reward_request();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            else
            {
                if(instance == null)
                {
                    PBMessage.King_Army_Rank_Reward_request created = new PBMessage.King_Army_Rank_Reward_request();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                instance.id = reader.ReadInt32();
            }
        }
        if(instance == null)
        {
            PBMessage.King_Army_Rank_Reward_request created = new PBMessage.King_Army_Rank_Reward_request();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a King_Get_Info_response across field numbers 1 to 11. Its nine int32 fields are
    /// written even when zero, while field 6 (rewards) and field 8 (rank_infos) are repeated and
    /// written only for the elements present.
    /// </summary>
    private static void Write(PBMessage.King_Get_Info_response instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(PBMessage.King_Get_Info_response))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.King_Get_Info_response), instance.GetType());
        }
        int score = instance.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(score, writer);
        int army_rank = instance.army_rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(army_rank, writer);
        int king_money = instance.king_money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(king_money, writer);
        int today_king_money = instance.today_king_money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(today_king_money, writer);
        int max_army_rank = instance.max_army_rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(max_army_rank, writer);
        List<int> rewards = instance.rewards;
        // rewards is written unpacked: each int gets its own field-6 header. For example, [5, 7]
        // becomes header 6, 5, header 6, 7, rather than one length-prefixed block.
        if(rewards != null)
        {
            List<int> list = rewards;
            for (int i = 0; i < list.Count; i++)
            {
                int num = list[i];
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
        }
        int my_rank = instance.my_rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(my_rank, writer);
        // Each rank entry becomes a length-delimited field-8 sub-message, framed by StartSubItem
        // and EndSubItem around the PBKingRankInfo overload.
        List<PBMessage.PBKingRankInfo> rankInfos = instance.rank_infos;
        if(rankInfos != null)
        {
            List<PBMessage.PBKingRankInfo> list2 = rankInfos;
            for (int j = 0; j < list2.Count; j++)
            {
                PBMessage.PBKingRankInfo rankInfo = list2[j];
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rankInfo, writer);
                MProtoBufSerializer.Write(rankInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The scalar fields after the lists continue in ascending order (9, 10, 11), so the output
        // keeps field-number order.
        int status = instance.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(status, writer);
        int isOpen = instance.isOpen;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(isOpen, writer);
        int time = instance.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(time, writer);
        // Preserved unknown fields are written last, after field 11.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}

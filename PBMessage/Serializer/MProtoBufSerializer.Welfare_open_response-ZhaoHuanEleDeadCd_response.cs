/*
 * Hand-written protobuf-net read and write routines for a series of message types, one overload
 * pair per type, chosen by static overload resolution on the message type. Each Write checks the
 * exact runtime type, writes its known fields as tagged values in ascending field-number order,
 * then writes out any unknown fields kept on the instance. Each Read loops over field headers
 * until the reader returns zero, creates the instance lazily when the first field arrives, assigns
 * the known fields and sends every other field number to the instance's extension data. Nested and
 * repeated message fields call the same overloads inside length-delimited sub-items, so a
 * StartSubItem and EndSubItem pair must surround every nested call.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Merges fields from the reader into instance, or into a new object when instance is null, and
    /// never returns null because the tail of the method creates one for an empty message. Scalar
    /// fields are overwritten on each occurrence. For example, if field 2 arrives twice with 3 and
    /// then 5, dia_to_gold_times ends as 5. Fields absent from the input keep whatever value the
    /// passed-in instance already had.
    /// </summary>
    private static PBMessage.Welfare_open_response Read(PBMessage.Welfare_open_response instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop. A positive result is the field number of the next tagged value, and the
        // reader's WireType then describes how that value is encoded.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                // The object is created only when a field actually arrives, so a caller-supplied
                // instance is filled in place. The same null check is repeated in every branch
                // because any field number can come first.
                bool flag = instance == null;
                if (flag)
                {
                    // NoteObject registers the freshly built object with the reader right after
                    // construction and before any field is read into it. Every creation site in
                    // these readers keeps that order.
                    instance = new PBMessage.Welfare_open_response();
                    ProtoReader.NoteObject(instance, source);
                }
                // Repeated int field 1 adds its elements to a list, starting from
                // instance.level_reward when that is present.
                List<int> list = instance.level_reward;
                bool flag2 = list == null;
                if (flag2)
                {
                    list = new List<int>();
                }
                // Repeated ints can arrive in two forms. In the unpacked form each varint has its
                // own field header. In the packed form all values share one length-delimited block
                // with wire type String. Both forms are accepted here, so a sender may use either.
                bool flag3 = source.WireType != WireType.String;
                if (flag3)
                {
                    // TryReadFieldHeader(num) consumes the next header only when it carries the
                    // same field number. A run of consecutive field-1 entries is therefore read
                    // inside this loop, and any other header is left for the outer loop. For
                    // example, headers 1,1,1,2 give three Adds here, and field 2 is then handled
                    // by the next outer iteration.
                    int num = fieldNumber;
                    do
                    {
                        list.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(num));
                }
                else
                {
                    // StartSubItem limits reading to the packed block's declared length.
                    // HasSubValue reports whether varints remain inside that limit, and EndSubItem
                    // must follow to return the reader to the enclosing message. For example, a
                    // block holding three varints yields three Adds, and then HasSubValue returns
                    // false.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        list.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
            }
            else
            {
                if (fieldNumber == 2)
                {
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new PBMessage.Welfare_open_response();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each scalar here is read as an int32 varint. The same pattern repeats for
                    // fields 3, 4 and 5, and a later duplicate of any of them replaces the earlier
                    // value.
                    int num2 = source.ReadInt32();
                    instance.dia_to_gold_times = num2;
                }
                else
                {
                    if (fieldNumber == 3)
                    {
                        bool flag5 = instance == null;
                        if (flag5)
                        {
                            instance = new PBMessage.Welfare_open_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int num2 = source.ReadInt32();
                        instance.can_welfare_dia_to_gold_free = num2;
                    }
                    else
                    {
                        if (fieldNumber == 4)
                        {
                            bool flag6 = instance == null;
                            if (flag6)
                            {
                                instance = new PBMessage.Welfare_open_response();
                                ProtoReader.NoteObject(instance, source);
                            }
                            int num2 = source.ReadInt32();
                            instance.can_welfare_get_ap = num2;
                        }
                        else
                        {
                            if (fieldNumber == 5)
                            {
                                bool flag7 = instance == null;
                                if (flag7)
                                {
                                    instance = new PBMessage.Welfare_open_response();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                int num2 = source.ReadInt32();
                                instance.fund_closed_id = num2;
                            }
                            else
                            {
                                if (fieldNumber == 6)
                                {
                                    bool flag8 = instance == null;
                                    if (flag8)
                                    {
                                        instance = new PBMessage.Welfare_open_response();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    // Repeated message field 6 holds one length-delimited PBPair
                                    // per entry, added to a list that starts from
                                    // instance.reward_back when present. Consecutive field-6
                                    // headers are consumed in the same do-while pattern used for
                                    // field 1.
                                    List<PBMessage.PBPair> list2 = instance.reward_back;
                                    bool flag9 = list2 == null;
                                    if (flag9)
                                    {
                                        list2 = new List<PBMessage.PBPair>();
                                    }
                                    int num = fieldNumber;
                                    do
                                    {
                                        List<PBMessage.PBPair> list3 = list2;
                                        // StartSubItem must come before the nested Read and
                                        // EndSubItem after it. Without that pairing the nested
                                        // Read would not stop at the element's end and would go on
                                        // into the rest of this message.
                                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                                        // Passing null makes the PBPair overload build a new
                                        // object for every element, so entries are never merged
                                        // into one another.
                                        PBMessage.PBPair item = Read((PBMessage.PBPair)null, source);
                                        ProtoReader.EndSubItem(token2, source);
                                        list3.Add(item);
                                    }
                                    while (source.TryReadFieldHeader(num));
                                }
                                else
                                {
                                    // Any field number outside 1 to 6 is stored as extension data
                                    // on the instance rather than skipped. Write can then emit it
                                    // again through ProtoWriter.AppendExtensionData, and unknown
                                    // fields survive a read and write round trip.
                                    bool flag10 = instance == null;
                                    if (flag10)
                                    {
                                        instance = new PBMessage.Welfare_open_response();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    source.AppendExtensionData(instance);
                                }
                            }
                        }
                    }
                }
            }
        }
        // This is reached only when the input had no fields and no instance was passed in.
        // Creating one here keeps the guarantee that Read never returns null.
        bool flag11 = instance == null;
        if (flag11)
        {
            instance = new PBMessage.Welfare_open_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes model_id as field 1 without any default-value check, so zero is sent too, followed by
    /// any retained unknown fields. The instance must be non-null, because GetType on null throws
    /// before anything is written.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Index_Info_request instance, ProtoWriter dest)
    {
        // The comparison is against the exact type, so a subclass of the message is rejected by
        // ThrowUnexpectedSubtype instead of being written with only the base fields.
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Index_Info_request);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Index_Info_request), instance.GetType());
        }
        int model_id = instance.model_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 under the Variant wire type follows the protobuf rule that a negative int32
        // is sign-extended to a ten-byte varint. A model_id of -1 therefore costs ten bytes where
        // 1 costs one.
        ProtoWriter.WriteInt32(model_id, dest);
        // Unknown fields captured when the object was read are appended after the known ones. This
        // lets a message pass through this code with fields it does not model.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The same merge pattern with one known field: field 1 fills model_id, any other number
    /// becomes extension data, and the result is never null.
    /// </summary>
    private static PBMessage.World_Boss_Index_Info_request Read(PBMessage.World_Boss_Index_Info_request instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The branches are ordered with the unknown-field case first. Only field number 1
            // reaches the model_id assignment below.
            bool flag = fieldNumber != 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new PBMessage.World_Boss_Index_Info_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                bool flag3 = instance == null;
                if (flag3)
                {
                    instance = new PBMessage.World_Boss_Index_Info_request();
                    ProtoReader.NoteObject(instance, source);
                }
                int model_id = source.ReadInt32();
                instance.model_id = model_id;
            }
        }
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new PBMessage.World_Boss_Index_Info_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes all six int32 fields unconditionally, as fields 1 to 6 in order, so zero values are
    /// sent as well. The Read overload below maps the same numbers to the same members, and the two
    /// overloads must be changed together to stay compatible.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Index_Info_response instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Index_Info_response);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Index_Info_response), instance.GetType());
        }
        int status = instance.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(status, dest);
        int time = instance.time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(time, dest);
        int boss_level = instance.boss_level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(boss_level, dest);
        int blood = instance.blood;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(blood, dest);
        int times = instance.times;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(times, dest);
        int buy_times = instance.buy_times;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(buy_times, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields 1 to 6 map to status, time, boss_level, blood, times and buy_times. They may arrive
    /// in any order, the last occurrence of a number wins, and a missing field leaves the existing
    /// value of a passed-in instance unchanged.
    /// </summary>
    private static PBMessage.World_Boss_Index_Info_response Read(PBMessage.World_Boss_Index_Info_response instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                bool flag = instance == null;
                if (flag)
                {
                    instance = new PBMessage.World_Boss_Index_Info_response();
                    ProtoReader.NoteObject(instance, source);
                }
                int status = source.ReadInt32();
                instance.status = status;
            }
            else
            {
                if (fieldNumber == 2)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new PBMessage.World_Boss_Index_Info_response();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int time = source.ReadInt32();
                    instance.time = time;
                }
                else
                {
                    if (fieldNumber == 3)
                    {
                        bool flag3 = instance == null;
                        if (flag3)
                        {
                            instance = new PBMessage.World_Boss_Index_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int boss_level = source.ReadInt32();
                        instance.boss_level = boss_level;
                    }
                    else
                    {
                        if (fieldNumber == 4)
                        {
                            bool flag4 = instance == null;
                            if (flag4)
                            {
                                instance = new PBMessage.World_Boss_Index_Info_response();
                                ProtoReader.NoteObject(instance, source);
                            }
                            int blood = source.ReadInt32();
                            instance.blood = blood;
                        }
                        else
                        {
                            if (fieldNumber == 5)
                            {
                                bool flag5 = instance == null;
                                if (flag5)
                                {
                                    instance = new PBMessage.World_Boss_Index_Info_response();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                int times = source.ReadInt32();
                                instance.times = times;
                            }
                            else
                            {
                                if (fieldNumber == 6)
                                {
                                    bool flag6 = instance == null;
                                    if (flag6)
                                    {
                                        instance = new PBMessage.World_Boss_Index_Info_response();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    int buy_times = source.ReadInt32();
                                    instance.buy_times = buy_times;
                                }
                                else
                                {
                                    // Field numbers above 6, or any others not listed, go to
                                    // extension data so that Write can reproduce them after the
                                    // six known fields.
                                    bool flag7 = instance == null;
                                    if (flag7)
                                    {
                                        instance = new PBMessage.World_Boss_Index_Info_response();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    source.AppendExtensionData(instance);
                                }
                            }
                        }
                    }
                }
            }
        }
        // An empty message with no passed-in instance ends here and still returns a new object.
        bool flag8 = instance == null;
        if (flag8)
        {
            instance = new PBMessage.World_Boss_Index_Info_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each pair entry as its own length-delimited field 1, then score as field 2 in every
    /// case, then step as field 3 only when it is non-zero. For example, with step 0 nothing is
    /// written for field 3, so a reader never assigns step, and it keeps the value of the object
    /// being read into.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Push_Score_response instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Push_Score_response);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Push_Score_response), instance.GetType());
        }
        // Both a null pair list and an empty one write no field-1 entries, so a reader cannot tell
        // the two apart.
        List<PBMessage.PBPairStr> pair = instance.pair;
        bool flag2 = pair != null;
        if (flag2)
        {
            // Elements are visited in list order, and the reader adds them back in the same order
            // they appear in the stream.
            List<PBMessage.PBPairStr>.Enumerator enumerator = pair.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBPairStr instance2 = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-delimited region for the nested PBPairStr, and
                // EndSubItem closes it once the nested Write has run. The two calls must stay
                // paired around the nested Write.
                SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
                Write(instance2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        int score = instance.score;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(score, dest);
        int num = instance.step;
        // Skipping zero applies only to step. score above is written even when it is zero.
        bool flag3 = num != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 entries are parsed as nested PBPairStr messages into a list that starts from
    /// instance.pair when present. Fields 2 and 3 are int32 scalars, and any other number becomes
    /// extension data. The result is never null.
    /// </summary>
    private static PBMessage.World_Boss_Push_Score_response Read(PBMessage.World_Boss_Push_Score_response instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                bool flag = instance == null;
                if (flag)
                {
                    instance = new PBMessage.World_Boss_Push_Score_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<PBMessage.PBPairStr> list = instance.pair;
                bool flag2 = list == null;
                if (flag2)
                {
                    list = new List<PBMessage.PBPairStr>();
                }
                // Consecutive field-1 headers are read in this loop through TryReadFieldHeader.
                // Each entry gets its own sub-item bracket, and a new element is made by passing
                // null to the nested Read.
                int num = fieldNumber;
                do
                {
                    List<PBMessage.PBPairStr> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PBMessage.PBPairStr item = Read((PBMessage.PBPairStr)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(num));
            }
            else
            {
                if (fieldNumber == 2)
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new PBMessage.World_Boss_Push_Score_response();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A step field absent from the stream leaves instance.step untouched, which
                    // matches the writer omitting step when it is zero.
                    int score = source.ReadInt32();
                    instance.score = score;
                }
                else
                {
                    if (fieldNumber == 3)
                    {
                        bool flag4 = instance == null;
                        if (flag4)
                        {
                            instance = new PBMessage.World_Boss_Push_Score_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int step = source.ReadInt32();
                        instance.step = step;
                    }
                    else
                    {
                        bool flag5 = instance == null;
                        if (flag5)
                        {
                            instance = new PBMessage.World_Boss_Push_Score_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                }
            }
        }
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new PBMessage.World_Boss_Push_Score_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes model_id and index as int32 varint fields 1 and 2, even when zero, then any retained
    /// unknown fields.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Rank_request instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Rank_request);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Rank_request), instance.GetType());
        }
        int model_id = instance.model_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(model_id, dest);
        int index = instance.index;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(index, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills model_id, field 2 fills index and others go to extension data. Repeated
    /// numbers overwrite earlier values, and an empty message yields a new object.
    /// </summary>
    private static PBMessage.World_Boss_Rank_request Read(PBMessage.World_Boss_Rank_request instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                bool flag = instance == null;
                if (flag)
                {
                    instance = new PBMessage.World_Boss_Rank_request();
                    ProtoReader.NoteObject(instance, source);
                }
                int model_id = source.ReadInt32();
                instance.model_id = model_id;
            }
            else
            {
                if (fieldNumber == 2)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new PBMessage.World_Boss_Rank_request();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int index = source.ReadInt32();
                    instance.index = index;
                }
                else
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new PBMessage.World_Boss_Rank_request();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
        }
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new PBMessage.World_Boss_Rank_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Each info element becomes a length-delimited field-1 entry written through the PBString
    /// overload. my_rank and my_score follow as fields 2 and 3 and are always written.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Rank_response instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Rank_response);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Rank_response), instance.GetType());
        }
        List<PBMessage.PBString> info = instance.info;
        bool flag2 = info != null;
        if (flag2)
        {
            // A null info list writes no field-1 entries. Each non-null list writes one entry per
            // element, in list order.
            List<PBMessage.PBString>.Enumerator enumerator = info.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBString instance2 = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
                Write(instance2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        int my_rank = instance.my_rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(my_rank, dest);
        int my_score = instance.my_score;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(my_score, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 entries are nested PBString messages read one sub-item at a time into a list that
    /// starts from instance.info when present. Fields 2 and 3 fill my_rank and my_score, and any
    /// other number goes to extension data.
    /// </summary>
    private static PBMessage.World_Boss_Rank_response Read(PBMessage.World_Boss_Rank_response instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                bool flag = instance == null;
                if (flag)
                {
                    instance = new PBMessage.World_Boss_Rank_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<PBMessage.PBString> list = instance.info;
                bool flag2 = list == null;
                if (flag2)
                {
                    list = new List<PBMessage.PBString>();
                }
                int num = fieldNumber;
                do
                {
                    List<PBMessage.PBString> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null creates a new PBString for each entry. The surrounding
                    // StartSubItem and EndSubItem keep the nested read within that entry's length.
                    PBMessage.PBString item = Read((PBMessage.PBString)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(num));
            }
            else
            {
                if (fieldNumber == 2)
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new PBMessage.World_Boss_Rank_response();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int my_rank = source.ReadInt32();
                    instance.my_rank = my_rank;
                }
                else
                {
                    if (fieldNumber == 3)
                    {
                        bool flag4 = instance == null;
                        if (flag4)
                        {
                            instance = new PBMessage.World_Boss_Rank_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int my_score = source.ReadInt32();
                        instance.my_score = my_score;
                    }
                    else
                    {
                        bool flag5 = instance == null;
                        if (flag5)
                        {
                            instance = new PBMessage.World_Boss_Rank_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                }
            }
        }
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new PBMessage.World_Boss_Rank_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes only model_id as field 1, unconditionally, then any retained unknown fields.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Reward_Info_request instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Reward_Info_request);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Reward_Info_request), instance.GetType());
        }
        int model_id = instance.model_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(model_id, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills model_id, and any other number is kept as extension data. The returned object
    /// is never null, even for empty input.
    /// </summary>
    private static PBMessage.World_Boss_Reward_Info_request Read(PBMessage.World_Boss_Reward_Info_request instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            bool flag = fieldNumber != 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new PBMessage.World_Boss_Reward_Info_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                bool flag3 = instance == null;
                if (flag3)
                {
                    instance = new PBMessage.World_Boss_Reward_Info_request();
                    ProtoReader.NoteObject(instance, source);
                }
                int model_id = source.ReadInt32();
                instance.model_id = model_id;
            }
        }
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new PBMessage.World_Boss_Reward_Info_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Reward ints are written in the unpacked form, each with its own field-1 header. For example,
    /// reward [7, 9] produces two field-1 varints, then donate_total follows as field 2. A null
    /// list writes no field 1 at all.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Reward_Info_response instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Reward_Info_response);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Reward_Info_response), instance.GetType());
        }
        List<int> reward = instance.reward;
        bool flag2 = reward != null;
        if (flag2)
        {
            List<int>.Enumerator enumerator = reward.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int inst = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(inst, dest);
            }
        }
        int donate_total = instance.donate_total;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(donate_total, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 accepts reward ints in both the unpacked and the packed form, adding them to a list
    /// that starts from instance.reward when present. Field 2 fills donate_total, and other numbers
    /// go to extension data.
    /// </summary>
    private static PBMessage.World_Boss_Reward_Info_response Read(PBMessage.World_Boss_Reward_Info_response instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                bool flag = instance == null;
                if (flag)
                {
                    instance = new PBMessage.World_Boss_Reward_Info_response();
                    ProtoReader.NoteObject(instance, source);
                }
                List<int> list = instance.reward;
                bool flag2 = list == null;
                if (flag2)
                {
                    list = new List<int>();
                }
                // A wire type of String on field 1 marks a packed block. Any other wire type means
                // single varints that each carry their own header.
                bool flag3 = source.WireType != WireType.String;
                if (flag3)
                {
                    int num = fieldNumber;
                    do
                    {
                        list.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(num));
                }
                else
                {
                    // The packed block is read until HasSubValue finds no varint left within its
                    // length. EndSubItem then returns the reader to the outer message, where the
                    // next header can be read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        list.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
            }
            else
            {
                if (fieldNumber == 2)
                {
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new PBMessage.World_Boss_Reward_Info_response();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int donate_total = source.ReadInt32();
                    instance.donate_total = donate_total;
                }
                else
                {
                    bool flag5 = instance == null;
                    if (flag5)
                    {
                        instance = new PBMessage.World_Boss_Reward_Info_response();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
        }
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new PBMessage.World_Boss_Reward_Info_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes model_id and reward_id as int32 fields 1 and 2, both unconditionally, then any
    /// retained unknown fields.
    /// </summary>
    private static void Write(PBMessage.World_Boss_Reward_request instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.World_Boss_Reward_request);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.World_Boss_Reward_request), instance.GetType());
        }
        int model_id = instance.model_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(model_id, dest);
        int reward_id = instance.reward_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(reward_id, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills model_id, field 2 fills reward_id and any other number becomes extension data.
    /// Later duplicates overwrite earlier values.
    /// </summary>
    private static PBMessage.World_Boss_Reward_request Read(PBMessage.World_Boss_Reward_request instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                bool flag = instance == null;
                if (flag)
                {
                    instance = new PBMessage.World_Boss_Reward_request();
                    ProtoReader.NoteObject(instance, source);
                }
                int model_id = source.ReadInt32();
                instance.model_id = model_id;
            }
            else
            {
                if (fieldNumber == 2)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new PBMessage.World_Boss_Reward_request();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int reward_id = source.ReadInt32();
                    instance.reward_id = reward_id;
                }
                else
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new PBMessage.World_Boss_Reward_request();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
        }
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new PBMessage.World_Boss_Reward_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// role_id is a 64-bit value written with WriteInt64 as field 1. The matching Read uses
    /// ReadInt64 for the same field, so ids outside the int32 range survive the round trip.
    /// </summary>
    private static void Write(PBMessage.worship_request instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.worship_request);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.worship_request), instance.GetType());
        }
        long role_id = instance.role_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(role_id, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills role_id and any other number is kept as extension data. Read returns a new
    /// object when the input is empty and no instance was given.
    /// </summary>
    private static PBMessage.worship_request Read(PBMessage.worship_request instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            bool flag = fieldNumber != 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new PBMessage.worship_request();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                bool flag3 = instance == null;
                if (flag3)
                {
                    instance = new PBMessage.worship_request();
                    ProtoReader.NoteObject(instance, source);
                }
                // The 64-bit read matches the writer. A 32-bit read could not hold ids above the
                // int32 range.
                long role_id = source.ReadInt64();
                instance.role_id = role_id;
            }
        }
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new PBMessage.worship_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes ele1cd and ele2cd as int32 varint fields 1 and 2, both unconditionally, then any
    /// unknown fields retained on the instance. The exact-type check above rejects subclasses
    /// before anything is written.
    /// </summary>
    private static void Write(PBMessage.ZhaoHuanEleDeadCd_response instance, ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(PBMessage.ZhaoHuanEleDeadCd_response);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.ZhaoHuanEleDeadCd_response), instance.GetType());
        }
        int ele1cd = instance.ele1cd;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ele1cd, dest);
        int ele2cd = instance.ele2cd;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ele2cd, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}

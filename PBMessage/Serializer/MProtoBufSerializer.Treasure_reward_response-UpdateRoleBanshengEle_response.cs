/*
 * Encodes and decodes a set of game network messages in the protocol buffers wire format, using
 * protobuf-net's ProtoReader and ProtoWriter inside a partial TypeModel subclass. Each Write
 * overload first rejects subtypes, then emits the known fields in field-number order, and finally
 * appends any unknown fields kept from an earlier read. Each Read overload loops over field
 * headers until the current message or sub-item ends, fills an instance that it creates on the
 * first field or at the end, and always returns that instance. Nested and repeated message fields
 * go to the matching overload for the inner type, between StartSubItem and EndSubItem calls that
 * frame the length-prefixed body. Unknown field numbers are stored as extension data on read and
 * written again on write, so they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{

    /// <summary>
    /// Reads a Treasure_reward_response. The argument is either an existing instance to merge into
    /// or null. When an instance is passed in, the same object comes back with the decoded fields
    /// laid over it. When null is passed, a new instance is created and returned. Every branch
    /// creates the object before it assigns anything, and the check after the loop covers a body
    /// with no fields, so a normal return is never null.
    /// </summary>
    private static PBMessage.Treasure_reward_response Read(PBMessage.Treasure_reward_response treasure_reward_response_local, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the bytes of the current
        // message or sub-item are used up. Returning 0 is the only normal way out of this loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (treasure_reward_response_local == null)
                    {
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are decoded. Every creation point in these readers repeats this
                        // pair of steps.
                        object obj = (treasure_reward_response_local = new PBMessage.Treasure_reward_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<PBMessage.PBPair> list = treasure_reward_response_local.items ?? new List<PBMessage.PBPair>();
                    // The field number is saved so the do/while can consume back-to-back entries
                    // of field 1 without going back through the outer switch. TryReadFieldHeader
                    // moves forward only when the next header has this same number. For example,
                    // three PBPair entries sent one after another are all read in one pass through
                    // this case.
                    int num2 = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> list2 = list;
                        // Each PBPair is a length-delimited sub-message. StartSubItem limits the
                        // reader to that entry's bytes, so the nested Read stops at the entry's
                        // end. The token must go to the matching EndSubItem.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the PBPair reader build a fresh object for every
                        // entry, so entries are never merged into one another.
                        PBMessage.PBPair t2 = Read((PBMessage.PBPair)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list2.Add(t2);
                    }
                    while (reader.TryReadFieldHeader(num2));
                    break;
                case 2:
                    if (treasure_reward_response_local == null)
                    {
                        object obj2 = (treasure_reward_response_local = new PBMessage.Treasure_reward_response());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    // If field 2 appears more than once, each ReadInt32 overwrites mark, so the
                    // last value wins.
                    treasure_reward_response_local.mark = reader.ReadInt32();
                    break;
                default:
                    if (treasure_reward_response_local == null)
                    {
                        object obj3 = (treasure_reward_response_local = new PBMessage.Treasure_reward_response());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    // An unrecognised field number is not discarded. Its bytes are attached to the
                    // instance as extension data, and a later Write for the same type can emit
                    // them again.
                    reader.AppendExtensionData(treasure_reward_response_local);
                    break;
            }
        }
        // A body with no fields still yields a new, registered instance rather than null.
        if (treasure_reward_response_local == null)
        {
            object obj4 = (treasure_reward_response_local = new PBMessage.Treasure_reward_response());
            ProtoReader.NoteObject(obj4, reader);
        }
        return treasure_reward_response_local;
    }

    /// <summary>
    /// Writes a Treasure_Team_CD_response. The exact-type check means a subclass instance is
    /// refused instead of being written with only the base fields. cd is written even when it is
    /// zero.
    /// </summary>
    private static void Write(PBMessage.Treasure_Team_CD_response treasure_Team_CD_response_local, ProtoWriter writer)
    {
        if (treasure_Team_CD_response_local.GetType() != typeof(PBMessage.Treasure_Team_CD_response))
        {
            // ThrowUnexpectedSubtype throws, so nothing is written for a rejected instance.
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Treasure_Team_CD_response), treasure_Team_CD_response_local.GetType());
        }
        int num = treasure_Team_CD_response_local.cd;
        // A field header packs the field number and wire type into one varint: (1 << 3) | 0 = 8
        // for field 1 as a varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Protobuf varint encoding sign-extends a negative int32 to 64 bits, so a cd of -1 takes
        // ten bytes, while 0 to 127 take one.
        ProtoWriter.WriteInt32(num, writer);
        // Appends any unknown fields kept from an earlier Read, after the known fields.
        ProtoWriter.AppendExtensionData(treasure_Team_CD_response_local, writer);
    }

    /// <summary>
    /// Reads a Treasure_Team_CD_response with the same lazy-creation pattern. A field that is
    /// missing from the input leaves cd at whatever value the passed-in instance already had, or at
    /// the default for a new one.
    /// </summary>
    private static PBMessage.Treasure_Team_CD_response Read(PBMessage.Treasure_Team_CD_response treasure_Team_CD_response_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (treasure_Team_CD_response_local == null)
                    {
                        object obj = (treasure_Team_CD_response_local = new PBMessage.Treasure_Team_CD_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // A repeated field 1 overwrites cd each time, so the last occurrence wins.
                    treasure_Team_CD_response_local.cd = reader.ReadInt32();
                    break;
                default:
                    if (treasure_Team_CD_response_local == null)
                    {
                        object obj2 = (treasure_Team_CD_response_local = new PBMessage.Treasure_Team_CD_response());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    // Unknown fields are kept as extension data here too, so a round trip does not
                    // lose them.
                    reader.AppendExtensionData(treasure_Team_CD_response_local);
                    break;
            }
        }
        if (treasure_Team_CD_response_local == null)
        {
            object obj3 = (treasure_Team_CD_response_local = new PBMessage.Treasure_Team_CD_response());
            ProtoReader.NoteObject(obj3, reader);
        }
        return treasure_Team_CD_response_local;
    }

    /// <summary>
    /// Writes a Trigger_Buff_request. itemId, skillId, buffId and level are always written, even
    /// when zero. x and y are written only when they are nonzero. Each target is written as its own
    /// field-7 entry.
    /// </summary>
    private static void Write(PBMessage.Trigger_Buff_request trigger_Buff_request_local, ProtoWriter writer)
    {
        if (trigger_Buff_request_local.GetType() != typeof(PBMessage.Trigger_Buff_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Trigger_Buff_request), trigger_Buff_request_local.GetType());
        }
        // itemId is a 64-bit value, so it is written with WriteInt64 under a varint header. The
        // reader must use ReadInt64 for field 1 to match.
        long itemId = trigger_Buff_request_local.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(itemId, writer);
        int skillId = trigger_Buff_request_local.skillId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skillId, writer);
        int buffId = trigger_Buff_request_local.buffId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buffId, writer);
        int level = trigger_Buff_request_local.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);

        int x = trigger_Buff_request_local.x;
        // A zero x is left out, saving a header byte and a value byte. The reader then never sees
        // field 5. When it merges into an existing instance whose x is 5, that 5 stays, so zero
        // only round-trips to zero on a fresh instance.
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(x, writer);
        }
        int y = trigger_Buff_request_local.y;
        // y follows the same rule as x: a zero value is left out, and merging keeps any earlier
        // value.
        if (y != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(y, writer);
        }
        List<long> list = trigger_Buff_request_local.targets;
        // A null targets list writes nothing for field 7. An empty list also writes nothing, so
        // the receiver cannot tell the two apart.
        if (list != null)
        {
            // List enumerators throw InvalidOperationException from MoveNext if the list changes
            // during enumeration, so targets must not be modified while the message is being
            // written.
            List<long>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                long value = enumerator.Current;
                // Targets are written unpacked. Each value gets its own header, (7 << 3) | 0 = 56,
                // followed by its varint, so three targets produce three header/value pairs.
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt64(value, writer);
            }
        }
        ProtoWriter.AppendExtensionData(trigger_Buff_request_local, writer);
    }

    /// <summary>
    /// Reads a Trigger_Buff_request. Each of fields 1 to 6 overwrites its member, and field 7
    /// appends to the targets list.
    /// </summary>
    private static PBMessage.Trigger_Buff_request Read(PBMessage.Trigger_Buff_request trigger_Buff_request_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 1 is read as Int64 to match the WriteInt64 on the write side. Reading
                    // it as Int32 would fail once the value goes beyond 32 bits.
                    trigger_Buff_request_local.itemId = reader.ReadInt64();
                    break;
                case 2:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj2 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    trigger_Buff_request_local.skillId = reader.ReadInt32();
                    break;
                case 3:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj3 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    trigger_Buff_request_local.buffId = reader.ReadInt32();
                    break;
                case 4:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj4 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj4, reader);
                    }
                    trigger_Buff_request_local.level = reader.ReadInt32();
                    break;
                case 5:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj5 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj5, reader);
                    }
                    trigger_Buff_request_local.x = reader.ReadInt32();
                    break;
                case 6:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj6 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj6, reader);
                    }
                    trigger_Buff_request_local.y = reader.ReadInt32();
                    break;
                case 7:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj7 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj7, reader);
                    }
                    List<long> list = trigger_Buff_request_local.targets ?? new List<long>();
                    // Field 7 may arrive packed, as one length-delimited block of varints (wire
                    // type String), or unpacked, with one header per value as Write emits it. This
                    // branch accepts both forms.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue reports whether any bytes are left inside the packed block.
                        // For example, a block whose length is 3 and which holds the values 1, 2
                        // and 3 produces three Adds and then stops.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt64());
                        }
                        // EndSubItem checks that the reader finished exactly at the block's end
                        // before the outer loop reads the next header.
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // In the unpacked form, consecutive field-7 headers are consumed here in
                        // one pass. A field-7 entry that comes later, after some other field,
                        // re-enters this case and appends to the same targets.
                        int num2 = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(num2));
                    }
                    break;
                default:
                    if (trigger_Buff_request_local == null)
                    {
                        object obj8 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
                        ProtoReader.NoteObject(obj8, reader);
                    }
                    // Unknown fields of Trigger_Buff_request are stored as extension data, as in
                    // the other readers.
                    reader.AppendExtensionData(trigger_Buff_request_local);
                    break;
            }
        }
        // A zero-length body returns an instance whose members all keep their defaults.
        if (trigger_Buff_request_local == null)
        {
            object obj9 = (trigger_Buff_request_local = new PBMessage.Trigger_Buff_request());
            ProtoReader.NoteObject(obj9, reader);
        }
        return trigger_Buff_request_local;
    }

    /// <summary>
    /// Writes an Update_Effect_SkillLv_response. guid (int64), skill and level (int32) are always
    /// written, in field-number order and with no zero check.
    /// </summary>
    private static void Write(PBMessage.Update_Effect_SkillLv_response update_Effect_SkillLv_response_local, ProtoWriter writer)
    {
        if (update_Effect_SkillLv_response_local.GetType() != typeof(PBMessage.Update_Effect_SkillLv_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Update_Effect_SkillLv_response), update_Effect_SkillLv_response_local.GetType());
        }
        // guid is 64-bit and is read back with ReadInt64. Changing either side alone would misread
        // field 1.
        long guid = update_Effect_SkillLv_response_local.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        int skill = update_Effect_SkillLv_response_local.skill;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skill, writer);
        int level = update_Effect_SkillLv_response_local.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        ProtoWriter.AppendExtensionData(update_Effect_SkillLv_response_local, writer);
    }

    /// <summary>
    /// Reads an Update_Effect_SkillLv_response. Each case overwrites one member, and members whose
    /// fields are absent keep their earlier values.
    /// </summary>
    private static PBMessage.Update_Effect_SkillLv_response Read(PBMessage.Update_Effect_SkillLv_response update_Effect_SkillLv_response_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (update_Effect_SkillLv_response_local == null)
                    {
                        object obj = (update_Effect_SkillLv_response_local = new PBMessage.Update_Effect_SkillLv_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    update_Effect_SkillLv_response_local.guid = reader.ReadInt64();
                    break;
                case 2:
                    if (update_Effect_SkillLv_response_local == null)
                    {
                        object obj2 = (update_Effect_SkillLv_response_local = new PBMessage.Update_Effect_SkillLv_response());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    update_Effect_SkillLv_response_local.skill = reader.ReadInt32();
                    break;
                case 3:
                    if (update_Effect_SkillLv_response_local == null)
                    {
                        object obj3 = (update_Effect_SkillLv_response_local = new PBMessage.Update_Effect_SkillLv_response());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    update_Effect_SkillLv_response_local.level = reader.ReadInt32();
                    break;
                default:
                    if (update_Effect_SkillLv_response_local == null)
                    {
                        object obj4 = (update_Effect_SkillLv_response_local = new PBMessage.Update_Effect_SkillLv_response());
                        ProtoReader.NoteObject(obj4, reader);
                    }
                    // Unknown fields are attached as extension data and written back by the
                    // matching Write.
                    reader.AppendExtensionData(update_Effect_SkillLv_response_local);
                    break;
            }
        }
        if (update_Effect_SkillLv_response_local == null)
        {
            object obj5 = (update_Effect_SkillLv_response_local = new PBMessage.Update_Effect_SkillLv_response());
            ProtoReader.NoteObject(obj5, reader);
        }
        return update_Effect_SkillLv_response_local;
    }

    /// <summary>
    /// Writes an Update_Enmity_response. id is always written. Each enmity entry becomes its own
    /// length-delimited sub-message under field 2.
    /// </summary>
    private static void Write(PBMessage.Update_Enmity_response update_Enmity_response_local, ProtoWriter writer)
    {
        if (update_Enmity_response_local.GetType() != typeof(PBMessage.Update_Enmity_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Update_Enmity_response), update_Enmity_response_local.GetType());
        }
        long id = update_Enmity_response_local.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(id, writer);
        // A null enmity list and an empty one both produce no field-2 entries.
        List<PBMessage.PBPair64> list = update_Enmity_response_local.enmity;
        if (list != null)
        {
            List<PBMessage.PBPair64>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBPair64 pair = enumerator.Current;
                // Field 2 with wire type String has the header (2 << 3) | 2 = 18, followed by a
                // length prefix and the PBPair64 body.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so that the writer can
                // record the body's length. Tokens must be closed in the reverse order they were
                // opened.
                SubItemToken token = ProtoWriter.StartSubItem(pair, writer);
                // Delegates to the Write overload for PBPair64 to produce the body.
                Write(pair, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(update_Enmity_response_local, writer);
    }

    /// <summary>
    /// Reads an Update_Enmity_response. id is overwritten on each occurrence, and enmity entries
    /// are appended in the order they arrive.
    /// </summary>
    private static PBMessage.Update_Enmity_response Read(PBMessage.Update_Enmity_response update_Enmity_response_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (update_Enmity_response_local == null)
                    {
                        object obj = (update_Enmity_response_local = new PBMessage.Update_Enmity_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    update_Enmity_response_local.id = reader.ReadInt64();
                    break;
                case 2:
                    if (update_Enmity_response_local == null)
                    {
                        object obj2 = (update_Enmity_response_local = new PBMessage.Update_Enmity_response());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    List<PBMessage.PBPair64> list = update_Enmity_response_local.enmity ?? new List<PBMessage.PBPair64>();
                    // Saves field number 2 so that back-to-back enmity entries are read in one
                    // do/while pass.
                    int num2 = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair64> list2 = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry is read into a fresh PBPair64, because null is passed and no
                        // existing pair is merged.
                        PBMessage.PBPair64 t2 = Read((PBMessage.PBPair64)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list2.Add(t2);
                    } while (reader.TryReadFieldHeader(num2));
                    break;
                default:
                    if (update_Enmity_response_local == null)
                    {
                        object obj3 = (update_Enmity_response_local = new PBMessage.Update_Enmity_response());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    reader.AppendExtensionData(update_Enmity_response_local);
                    break;
            }
        }
        if (update_Enmity_response_local == null)
        {
            object obj4 = (update_Enmity_response_local = new PBMessage.Update_Enmity_response());
            ProtoReader.NoteObject(obj4, reader);
        }
        return update_Enmity_response_local;
    }

    /// <summary>
    /// Writes an Update_exp_response. level is left out when it is zero, while exp, type and
    /// show_exp are always written. For example, level 0 with exp 50 produces fields 2, 3 and 4
    /// only.
    /// </summary>
    private static void Write(PBMessage.Update_exp_response update_exp_response_local, ProtoWriter writer)
    {
        if (update_exp_response_local.GetType() != typeof(PBMessage.Update_exp_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Update_exp_response), update_exp_response_local.GetType());
        }
        int level = update_exp_response_local.level;
        // When level is 0, field 1 is missing from the output. A reader that merges into an
        // existing instance then keeps its previous level.
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int exp = update_exp_response_local.exp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exp, writer);
        int type2 = update_exp_response_local.type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type2, writer);
        int show_exp = update_exp_response_local.show_exp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(show_exp, writer);
        ProtoWriter.AppendExtensionData(update_exp_response_local, writer);
    }

    /// <summary>
    /// Reads an Update_exp_response. Each of fields 1 to 4 overwrites one int32 member, and the
    /// last occurrence of a field wins.
    /// </summary>
    private static PBMessage.Update_exp_response Read(PBMessage.Update_exp_response update_exp_response_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (update_exp_response_local == null)
                    {
                        object obj = (update_exp_response_local = new PBMessage.Update_exp_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    update_exp_response_local.level = reader.ReadInt32();
                    break;
                case 2:
                    if (update_exp_response_local == null)
                    {
                        object obj2 = (update_exp_response_local = new PBMessage.Update_exp_response());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    update_exp_response_local.exp = reader.ReadInt32();
                    break;
                case 3:
                    if (update_exp_response_local == null)
                    {
                        object obj3 = (update_exp_response_local = new PBMessage.Update_exp_response());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    update_exp_response_local.type = reader.ReadInt32();
                    break;
                case 4:
                    if (update_exp_response_local == null)
                    {
                        object obj4 = (update_exp_response_local = new PBMessage.Update_exp_response());
                        ProtoReader.NoteObject(obj4, reader);
                    }
                    update_exp_response_local.show_exp = reader.ReadInt32();
                    break;
                default:
                    if (update_exp_response_local == null)
                    {
                        object obj5 = (update_exp_response_local = new PBMessage.Update_exp_response());
                        ProtoReader.NoteObject(obj5, reader);
                    }
                    // Unknown fields are kept as extension data so that they survive being
                    // forwarded.
                    reader.AppendExtensionData(update_exp_response_local);
                    break;
            }
        }
        if (update_exp_response_local == null)
        {
            object obj6 = (update_exp_response_local = new PBMessage.Update_exp_response());
            ProtoReader.NoteObject(obj6, reader);
        }
        return update_exp_response_local;
    }

    /// <summary>
    /// Writes an Update_monster_target_request. guid and target are always written as int64 varints
    /// under fields 1 and 2.
    /// </summary>
    private static void Write(PBMessage.Update_monster_target_request update_monster_target_request_local, ProtoWriter writer)
    {
        if (update_monster_target_request_local.GetType() != typeof(PBMessage.Update_monster_target_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Update_monster_target_request), update_monster_target_request_local.GetType());
        }
        long guid = update_monster_target_request_local.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        long target = update_monster_target_request_local.target;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(target, writer);
        ProtoWriter.AppendExtensionData(update_monster_target_request_local, writer);
    }

    /// <summary>
    /// Reads an Update_monster_target_request. Fields 1 and 2 are both read as Int64, matching the
    /// writer.
    /// </summary>
    private static PBMessage.Update_monster_target_request Read(PBMessage.Update_monster_target_request update_monster_target_request_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (update_monster_target_request_local == null)
                    {
                        object obj = (update_monster_target_request_local = new PBMessage.Update_monster_target_request());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    update_monster_target_request_local.guid = reader.ReadInt64();
                    break;
                case 2:
                    if (update_monster_target_request_local == null)
                    {
                        object obj2 = (update_monster_target_request_local = new PBMessage.Update_monster_target_request());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    update_monster_target_request_local.target = reader.ReadInt64();
                    break;
                default:
                    if (update_monster_target_request_local == null)
                    {
                        object obj3 = (update_monster_target_request_local = new PBMessage.Update_monster_target_request());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    reader.AppendExtensionData(update_monster_target_request_local);
                    break;
            }
        }
        if (update_monster_target_request_local == null)
        {
            object obj4 = (update_monster_target_request_local = new PBMessage.Update_monster_target_request());
            ProtoReader.NoteObject(obj4, reader);
        }
        return update_monster_target_request_local;
    }

    /// <summary>
    /// Writes an Update_monster_target_response with the same field layout as the request: fields 1
    /// and 2, both int64, always present.
    /// </summary>
    private static void Write(PBMessage.Update_monster_target_response update_monster_target_response_local, ProtoWriter writer)
    {
        if (update_monster_target_response_local.GetType() != typeof(PBMessage.Update_monster_target_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Update_monster_target_response), update_monster_target_response_local.GetType());
        }
        long guid = update_monster_target_response_local.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        long target = update_monster_target_response_local.target;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(target, writer);
        ProtoWriter.AppendExtensionData(update_monster_target_response_local, writer);
    }

    /// <summary>
    /// Reads an Update_monster_target_response. It decodes the same layout as the request reader,
    /// so bytes from one type parse cleanly as the other.
    /// </summary>
    private static PBMessage.Update_monster_target_response Read(PBMessage.Update_monster_target_response update_monster_target_response_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (update_monster_target_response_local == null)
                    {
                        object obj = (update_monster_target_response_local = new PBMessage.Update_monster_target_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    update_monster_target_response_local.guid = reader.ReadInt64();
                    break;
                case 2:
                    if (update_monster_target_response_local == null)
                    {
                        object obj2 = (update_monster_target_response_local = new PBMessage.Update_monster_target_response());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    update_monster_target_response_local.target = reader.ReadInt64();
                    break;
                default:
                    if (update_monster_target_response_local == null)
                    {
                        object obj3 = (update_monster_target_response_local = new PBMessage.Update_monster_target_response());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    reader.AppendExtensionData(update_monster_target_response_local);
                    break;
            }
        }
        if (update_monster_target_response_local == null)
        {
            object obj4 = (update_monster_target_response_local = new PBMessage.Update_monster_target_response());
            ProtoReader.NoteObject(obj4, reader);
        }
        return update_monster_target_response_local;
    }

    /// <summary>
    /// Writes an Update_position_request. infos is written as a length-delimited sub-message under
    /// field 1 only when it is not null. islind is written only when it is nonzero. With null
    /// infos, zero islind and no extension data, nothing is written at all.
    /// </summary>
    private static void Write(PBMessage.Update_position_request update_position_request_local, ProtoWriter writer)
    {
        if (update_position_request_local.GetType() != typeof(PBMessage.Update_position_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Update_position_request), update_position_request_local.GetType());
        }
        PBMessage.SceneSpriteMove infos;
        if ((infos = update_position_request_local.infos) != null)
        {
            // The header for field 1 with wire type String is (1 << 3) | 2 = 10, followed by the
            // length and body of the SceneSpriteMove.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(infos, writer);
            // Delegates to the Write overload for SceneSpriteMove inside the sub-item frame.
            Write(infos, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int islind = update_position_request_local.islind;
        // A zero islind is left out, so a reader merging into an existing instance keeps that
        // instance's earlier islind.
        if (islind != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(islind, writer);
        }
        ProtoWriter.AppendExtensionData(update_position_request_local, writer);
    }

    /// <summary>
    /// Reads an Update_position_request. Field 1 merges into the nested SceneSpriteMove, and field
    /// 2 overwrites islind.
    /// </summary>
    private static PBMessage.Update_position_request Read(PBMessage.Update_position_request update_position_request_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (update_position_request_local == null)
                    {
                        object obj = (update_position_request_local = new PBMessage.Update_position_request());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    PBMessage.Update_position_request update_position_request_local2 = update_position_request_local;
                    // The current infos, possibly null, is passed to the SceneSpriteMove reader. A
                    // repeated field 1 therefore merges into the nested object already there
                    // instead of replacing it.
                    PBMessage.SceneSpriteMove obj6 = update_position_request_local.infos;
                    // Restricts the nested reader to the sub-message's length, so it stops at the
                    // body's end and does not consume the outer message's later fields.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.SceneSpriteMove obj7 =  Read(obj6, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.SceneSpriteMove obj5 = obj7;
                    // infos is assigned only when the nested reader returned an object, so an
                    // existing infos is never replaced with null.
                    if (obj5 != null)
                    {
                        update_position_request_local2.infos = obj5;
                    }
                    break;
                case 2:
                    if (update_position_request_local == null)
                    {
                        object obj2 = (update_position_request_local = new PBMessage.Update_position_request());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    // islind is overwritten on each occurrence of field 2.
                    update_position_request_local.islind = reader.ReadInt32();
                    break;
                default:
                    if (update_position_request_local == null)
                    {
                        object obj3 = (update_position_request_local = new PBMessage.Update_position_request());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    reader.AppendExtensionData(update_position_request_local);
                    break;
            }
        }
        if (update_position_request_local == null)
        {
            object obj4 = (update_position_request_local = new PBMessage.Update_position_request());
            ProtoReader.NoteObject(obj4, reader);
        }
        return update_position_request_local;
    }

    /// <summary>
    /// Writes an Update_position_response. infos is written under field 1 as a length-delimited
    /// sub-message only when it is not null, and there is no second field.
    /// </summary>
    private static void Write(PBMessage.Update_position_response update_position_response_local, ProtoWriter writer)
    {
        if (update_position_response_local.GetType() != typeof(PBMessage.Update_position_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Update_position_response), update_position_response_local.GetType());
        }
        PBMessage.SceneSpriteMove infos;
        if ((infos = update_position_response_local.infos) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(infos, writer);
            Write(infos, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(update_position_response_local, writer);
    }

    /// <summary>
    /// Reads an Update_position_response. Field 1 is handled the same way as in the request: the
    /// existing infos is passed in for merging and is kept unless a non-null result comes back.
    /// </summary>
    private static PBMessage.Update_position_response Read(PBMessage.Update_position_response update_position_response_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (update_position_response_local == null)
                    {
                        object obj = (update_position_response_local = new PBMessage.Update_position_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    PBMessage.Update_position_response update_position_response_local2 = update_position_response_local;
                    // Passing the existing infos lets several field-1 chunks build up into one
                    // SceneSpriteMove.
                    PBMessage.SceneSpriteMove obj6 = update_position_response_local.infos;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.SceneSpriteMove obj7 = Read(obj6, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.SceneSpriteMove obj5 = obj7;
                    if (obj5 != null)
                    {
                        update_position_response_local2.infos = obj5;
                    }
                    break;
                default:
                    if (update_position_response_local == null)
                    {
                        object obj3 = (update_position_response_local = new PBMessage.Update_position_response());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    // Unknown fields, including any field 2 sent by a request-shaped message, are
                    // kept here as extension data.
                    reader.AppendExtensionData(update_position_response_local);
                    break;
            }
        }
        if (update_position_response_local == null)
        {
            object obj4 = (update_position_response_local = new PBMessage.Update_position_response());
            ProtoReader.NoteObject(obj4, reader);
        }
        return update_position_response_local;
    }

    /// <summary>
    /// Writes an UpdateRoleBanshengEle_response. guid (int64), possessionEle (int32) and
    /// possessionEleOnlyId (int64) are always written, as fields 1, 2 and 3.
    /// </summary>
    private static void Write(PBMessage.UpdateRoleBanshengEle_response updateRoleBanshengEle_response_local, ProtoWriter writer)
    {
        if (updateRoleBanshengEle_response_local.GetType() != typeof(PBMessage.UpdateRoleBanshengEle_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.UpdateRoleBanshengEle_response), updateRoleBanshengEle_response_local.GetType());
        }
        long guid = updateRoleBanshengEle_response_local.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        int possessionEle = updateRoleBanshengEle_response_local.possessionEle;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(possessionEle, writer);
        // Field 3 is 64-bit, unlike field 2, and the reader uses ReadInt64 for it to match.
        long possessionEleOnlyId = updateRoleBanshengEle_response_local.possessionEleOnlyId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(possessionEleOnlyId, writer);
        ProtoWriter.AppendExtensionData(updateRoleBanshengEle_response_local, writer);
    }

    /// <summary>
    /// Reads an UpdateRoleBanshengEle_response. Each of fields 1 to 3 overwrites its member, the
    /// last occurrence wins, and other numbers go to extension data.
    /// </summary>
    private static PBMessage.UpdateRoleBanshengEle_response Read(PBMessage.UpdateRoleBanshengEle_response updateRoleBanshengEle_response_local, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (updateRoleBanshengEle_response_local == null)
                    {
                        object obj = (updateRoleBanshengEle_response_local = new PBMessage.UpdateRoleBanshengEle_response());
                        ProtoReader.NoteObject(obj, reader);
                    }
                    updateRoleBanshengEle_response_local.guid = reader.ReadInt64();
                    break;
                case 2:
                    if (updateRoleBanshengEle_response_local == null)
                    {
                        object obj2 = (updateRoleBanshengEle_response_local = new PBMessage.UpdateRoleBanshengEle_response());
                        ProtoReader.NoteObject(obj2, reader);
                    }
                    updateRoleBanshengEle_response_local.possessionEle = reader.ReadInt32();
                    break;
                case 3:
                    if (updateRoleBanshengEle_response_local == null)
                    {
                        object obj3 = (updateRoleBanshengEle_response_local = new PBMessage.UpdateRoleBanshengEle_response());
                        ProtoReader.NoteObject(obj3, reader);
                    }
                    // Reading field 3 as Int64 keeps values beyond the 32-bit range intact.
                    updateRoleBanshengEle_response_local.possessionEleOnlyId = reader.ReadInt64();
                    break;
                default:
                    if (updateRoleBanshengEle_response_local == null)
                    {
                        object obj4 = (updateRoleBanshengEle_response_local = new PBMessage.UpdateRoleBanshengEle_response());
                        ProtoReader.NoteObject(obj4, reader);
                    }
                    reader.AppendExtensionData(updateRoleBanshengEle_response_local);
                    break;
            }
        }
        // An empty body still returns a registered instance with default members.
        if (updateRoleBanshengEle_response_local == null)
        {
            object obj5 = (updateRoleBanshengEle_response_local = new PBMessage.UpdateRoleBanshengEle_response());
            ProtoReader.NoteObject(obj5, reader);
        }
        return updateRoleBanshengEle_response_local;
    }

}

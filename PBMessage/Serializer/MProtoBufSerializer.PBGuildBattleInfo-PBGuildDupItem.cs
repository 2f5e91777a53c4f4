/*
 * Serializes guild battle and guild dungeon messages to and from the protobuf wire format, with
 * one static Write and one static Read overload per message type on the MProtoBufSerializer type
 * model. Each Write checks that the object's runtime type is exactly the declared type. It then
 * emits the known fields in ascending field-number order and finally re-emits any unknown fields
 * that an earlier Read stored on the object. Each Read loops over field headers until the reader
 * reports the end of the current message, creates the target object only when it is first needed,
 * and otherwise merges into the object it was given. Nested messages and repeated fields are
 * handled by calling the matching overload between StartSubItem and EndSubItem, so the overloads
 * call one another by element type, for example the result messages reach the
 * PBGuildBattleKingInfo and PBPair overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the reader's current message, or builds a new PBGuildBattleInfo when obj is
    /// null. Field 1 maps to id (int64), 2 to name, 3 to job, 4 to kill, 5 to die and 6 to camp,
    /// and any other field number is kept as extension data. Fields absent from the wire leave
    /// obj's existing values untouched, so passing an existing instance merges into it rather than
    /// resetting it.
    /// </summary>
    private static global::PBMessage.PBGuildBattleInfo Read(global::PBMessage.PBGuildBattleInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the next field number and returns zero once the message or the
        // enclosing sub-item is exhausted, which ends the loop. Fields may arrive in any order,
        // and if a scalar field appears twice the later value overwrites the earlier one.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created only when a field is actually seen and is registered
                    // with the reader through NoteObject. This check is repeated in every case
                    // because any field may be the first one on the wire.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
                    // Field 1 is decoded as a 64-bit varint, so the writing side must encode this
                    // field with the 64-bit writer as well for ids beyond the int range to
                    // survive.
                    long t_id = reader.ReadInt64();
                    obj.id = t_id;
                    break;
                }
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
                    string t_name = reader.ReadString();
                    // A null result is ignored, so the current name is kept rather than cleared.
                    if (t_name != null) obj.name = t_name;
                    break;
                }
                case 3:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
                    int t_job = reader.ReadInt32();
                    obj.job = t_job;
                    break;
                }
                case 4:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
                    int t_kill = reader.ReadInt32();
                    obj.kill = t_kill;
                    break;
                }
                case 5:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
                    int t_die = reader.ReadInt32();
                    obj.die = t_die;
                    break;
                }
                case 6:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
                    int t_camp = reader.ReadInt32();
                    obj.camp = t_camp;
                    break;
                }
                default:
                {
                    // Field numbers above 6 are not thrown away. AppendExtensionData stores the
                    // raw field on obj so that a Write of this object can emit it again after the
                    // known fields.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message with no fields at all still produces a new instance here, so this
        // method does not return null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PBGuildBattleKingInfo as field 1 name (length-delimited), field 2 score and field 3
    /// job (both varints). obj must be non-null, because calling GetType on null throws
    /// NullReferenceException before anything is written.
    /// </summary>
    private static void Write(global::PBMessage.PBGuildBattleKingInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype throw, so subclasses cannot be written through this overload.
        if (((object)obj).GetType() != typeof(global::PBMessage.PBGuildBattleKingInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGuildBattleKingInfo), ((object)obj).GetType());
        }
        {
            string t_name = (string)obj.name;
            // A null name writes nothing, and the reader then keeps whatever name it already had.
            // An empty string is still written, as key byte 10 ((1 << 3) | 2) followed by length
            // 0.
            if (t_name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(t_name, writer);
            }
            // Score and job are always written, even when 0, unlike money and exp in PBGuildDup.
            // For example, score 300 gives key byte 16 ((2 << 3) | 0) followed by varint bytes
            // 0xAC 0x02. A negative score takes ten bytes because int32 varints are sign-extended
            // to 64 bits.
            int t_score = (int)obj.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_score, writer);
            int t_job = (int)obj.job;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_job, writer);
            // Extension data kept from an earlier Read is appended last, after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
    /// <summary>
    /// Mirrors the Write above: field 1 is name, field 2 is score and field 3 is stored into job,
    /// so the numbering on both sides lines up. Any other number goes to extension data.
    /// </summary>
    private static global::PBMessage.PBGuildBattleKingInfo Read(global::PBMessage.PBGuildBattleKingInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingInfo(), reader);
                    string t_name = reader.ReadString();
                    // As in the other string fields, a null read result leaves the existing name
                    // in place.
                    if (t_name != null) obj.name = t_name;
                    break;
                }
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingInfo(), reader);
                    int t_score = reader.ReadInt32();
                    obj.score = t_score;
                    break;
                }
                case 3:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingInfo(), reader);
                    int t_value = reader.ReadInt32();
                    obj.job = t_value;
                    break;
                }
                default:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // This is the same null guard as in the other Read overloads: a sub-item with no fields
        // returns a default instance instead of null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the king-battle result in this order: field 1 is repeated PBPair rewards, fields 2 to
    /// 4 are the left side's logo, score and player list, and fields 5 to 7 are the right side's
    /// logo, score and player list.
    /// </summary>
    private static void Write(global::PBMessage.PBGuildBattleKingResult obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBGuildBattleKingResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGuildBattleKingResult), ((object)obj).GetType());
        }
        {
            List<global::PBMessage.PBPair> t_reward = (List<global::PBMessage.PBPair>)obj.reward;
            if (t_reward != null)
            {
                // Each list element is written as a separate field-1 entry, so a list of three
                // rewards produces three headers in a row. A null list and an empty list both
                // write nothing, so the reader cannot tell them apart.
                foreach (var item in t_reward)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the element comes
                    // out as one length-prefixed block. Each token must be closed before the next
                    // element is started, in the same nesting order in which it was opened.
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Logo and score are written unconditionally as varints, so a zero still costs two
            // bytes: the key and a single 0 byte.
            int t_leftLogo = (int)obj.leftLogo;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_leftLogo, writer);
            int t_leftScore = (int)obj.leftScore;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_leftScore, writer);
            List<global::PBMessage.PBGuildBattleKingInfo> t_leftInfo = (List<global::PBMessage.PBGuildBattleKingInfo>)obj.leftInfo;
            if (t_leftInfo != null)
            {
                foreach (var item in t_leftInfo)
                {
                    // Left-side player entries reuse the PBGuildBattleKingInfo Write, with each
                    // entry wrapped as one field-4 sub-message.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            int t_rightLogo = (int)obj.rightLogo;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_rightLogo, writer);
            int t_rightScore = (int)obj.rightScore;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_rightScore, writer);
            List<global::PBMessage.PBGuildBattleKingInfo> t_rightInfo = (List<global::PBMessage.PBGuildBattleKingInfo>)obj.rightInfo;
            if (t_rightInfo != null)
            {
                foreach (var item in t_rightInfo)
                {
                    // Right-side entries use field 7 with the same layout as field 4. Swapping
                    // these two numbers here or in Read would exchange the sides on the receiving
                    // end.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields stored on obj are written after field 7, the highest known field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
    /// <summary>
    /// Rebuilds a PBGuildBattleKingResult. Scalar fields 2, 3, 5 and 6 are assigned directly. List
    /// fields 1, 4 and 7 are decoded as runs of sub-messages, and each element is read by the
    /// element type's own Read overload.
    /// </summary>
    private static global::PBMessage.PBGuildBattleKingResult Read(global::PBMessage.PBGuildBattleKingResult obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    // When obj already holds a reward list, decoded entries are added after its
                    // existing elements rather than replacing them.
                    List<global::PBMessage.PBPair> values = (List<global::PBMessage.PBPair>)obj.reward;
                    if (values == null) values = new List<global::PBMessage.PBPair>();
                    // The current field number is remembered so the loop below keeps consuming
                    // consecutive entries of this same field. For example, three back-to-back
                    // field-1 rewards are read in one pass, while a field-1 entry that follows
                    // some other field re-enters this case on a later turn of the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    // The body runs at least once because the outer ReadFieldHeader has already
                    // consumed the first header. TryReadFieldHeader consumes the next header only
                    // when it carries the same field number; otherwise it leaves the header for
                    // the outer loop.
                    do
                    {
                        // StartSubItem limits the reader to this element's length-prefixed bytes,
                        // so the nested Read's header loop stops at the element's end. EndSubItem
                        // then moves the reader past the element.
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a fresh PBPair for every entry
                        // instead of merging successive entries into one object.
                        var item = Read((global::PBMessage.PBPair)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    int t_leftLogo = reader.ReadInt32();
                    obj.leftLogo = t_leftLogo;
                    break;
                }
                case 3:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    int t_leftScore = reader.ReadInt32();
                    obj.leftScore = t_leftScore;
                    break;
                }
                case 4:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    // Field 4 fills the left player list with the same element-by-element loop as
                    // field 1, using the PBGuildBattleKingInfo Read for each entry.
                    List<global::PBMessage.PBGuildBattleKingInfo> values = (List<global::PBMessage.PBGuildBattleKingInfo>)obj.leftInfo;
                    if (values == null) values = new List<global::PBMessage.PBGuildBattleKingInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = Read((global::PBMessage.PBGuildBattleKingInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    int t_rightLogo = reader.ReadInt32();
                    obj.rightLogo = t_rightLogo;
                    break;
                }
                case 6:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    int t_rightScore = reader.ReadInt32();
                    obj.rightScore = t_rightScore;
                    break;
                }
                case 7:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    // Field 7 does for the right side what field 4 does for the left.
                    List<global::PBMessage.PBGuildBattleKingInfo> values = (List<global::PBMessage.PBGuildBattleKingInfo>)obj.rightInfo;
                    if (values == null) values = new List<global::PBMessage.PBGuildBattleKingInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = Read((global::PBMessage.PBGuildBattleKingInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
                    // Field numbers above 7 are stored as extension data on obj, so a later Write
                    // of the same object can emit them again.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A result message with no fields still yields an object with default values.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleKingResult(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PBGuildBattleResult in this order: field 1 is reward pairs, field 2 is one
    /// PBGuildBattleInfo per player, field 3 is logo pairs and field 4 is is_end.
    /// </summary>
    private static void Write(global::PBMessage.PBGuildBattleResult obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBGuildBattleResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGuildBattleResult), ((object)obj).GetType());
        }
        {
            List<global::PBMessage.PBPair> t_reward = (List<global::PBMessage.PBPair>)obj.reward;
            if (t_reward != null)
            {
                foreach (var item in t_reward)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Each player entry goes through the PBGuildBattleInfo Write overload as one field-2
            // sub-message. The PBGuildBattleInfo Read at the top of this document decodes it back
            // using fields 1 to 6.
            List<global::PBMessage.PBGuildBattleInfo> t_info = (List<global::PBMessage.PBGuildBattleInfo>)obj.info;
            if (t_info != null)
            {
                foreach (var item in t_info)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Logos use the same PBPair element type as reward but under field 3, so the reader
            // separates the two lists only by field number.
            List<global::PBMessage.PBPair> t_logos = (List<global::PBMessage.PBPair>)obj.logos;
            if (t_logos != null)
            {
                foreach (var item in t_logos)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // is_end is always written, including 0, so the field is always present on the wire.
            int t_is_end = (int)obj.is_end;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_is_end, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
    /// <summary>
    /// Reads a PBGuildBattleResult. The three list fields share one pattern: read the first
    /// element, keep going while the next header has the same number, and append each element to
    /// the list taken from obj.
    /// </summary>
    private static global::PBMessage.PBGuildBattleResult Read(global::PBMessage.PBGuildBattleResult obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleResult(), reader);
                    List<global::PBMessage.PBPair> values = (List<global::PBMessage.PBPair>)obj.reward;
                    if (values == null) values = new List<global::PBMessage.PBPair>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = Read((global::PBMessage.PBPair)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleResult(), reader);
                    // Each player entry is decoded by the PBGuildBattleInfo Read, which creates a
                    // new instance because null is passed.
                    List<global::PBMessage.PBGuildBattleInfo> values = (List<global::PBMessage.PBGuildBattleInfo>)obj.info;
                    if (values == null) values = new List<global::PBMessage.PBGuildBattleInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = Read((global::PBMessage.PBGuildBattleInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleResult(), reader);
                    // Field 3 decodes logo pairs with the same PBPair Read as field 1. Only the
                    // field number decides which list an entry lands in.
                    List<global::PBMessage.PBPair> values = (List<global::PBMessage.PBPair>)obj.logos;
                    if (values == null) values = new List<global::PBMessage.PBPair>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = Read((global::PBMessage.PBPair)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleResult(), reader);
                    // is_end is taken as a plain int32 with no range check, so any value on the
                    // wire, including negatives, is stored as is.
                    int t_is_end = reader.ReadInt32();
                    obj.is_end = t_is_end;
                    break;
                }
                default:
                {
                    // Unknown fields are kept on obj, as in the other messages.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleResult(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildBattleResult(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PBGuildDup in this order: field 1 is repeated PBGuildDupItem entries, field 2 is
    /// reward pairs, fields 3 and 4 are money and exp, and field 5 is is_last.
    /// </summary>
    private static void Write(global::PBMessage.PBGuildDup obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBGuildDup))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGuildDup), ((object)obj).GetType());
        }
        {
            List<global::PBMessage.PBGuildDupItem> t_items = (List<global::PBMessage.PBGuildDupItem>)obj.items;
            if (t_items != null)
            {
                // Each dungeon item becomes its own field-1 sub-message, written by the
                // PBGuildDupItem overload at the end of this document.
                foreach (var item in t_items)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            List<global::PBMessage.PBPair> t_rewards = (List<global::PBMessage.PBPair>)obj.rewards;
            if (t_rewards != null)
            {
                foreach (var item in t_rewards)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Money is written only when it is non-zero. A zero produces no bytes at all, and the
            // reader then keeps whatever money value its object already had, which is the default
            // for a freshly created instance.
            int t_money = (int)obj.money;
            if (((int)t_money) != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(t_money, writer);
            }
            // Exp follows the same skip-on-zero rule as money, for example exp 0 adds nothing to
            // the output while exp 1 adds key 32 and the byte 1.
            int t_exp = (int)obj.exp;
            if (((int)t_exp) != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(t_exp, writer);
            }
            // is_last is written even when 0, unlike money and exp just above.
            int t_is_last = (int)obj.is_last;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_is_last, writer);
            // Extension data is appended after field 5.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
    /// <summary>
    /// Reads a PBGuildDup. Fields 1 and 2 are repeated sub-messages appended to the lists found on
    /// obj, and fields 3 to 5 are int32 values.
    /// </summary>
    private static global::PBMessage.PBGuildDup Read(global::PBMessage.PBGuildDup obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDup(), reader);
                    List<global::PBMessage.PBGuildDupItem> values = (List<global::PBMessage.PBGuildDupItem>)obj.items;
                    if (values == null) values = new List<global::PBMessage.PBGuildDupItem>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each dungeon item is decoded by the PBGuildDupItem Read, limited to that
                        // item's bytes by the surrounding sub-item token.
                        var item = Read((global::PBMessage.PBGuildDupItem)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDup(), reader);
                    List<global::PBMessage.PBPair> values = (List<global::PBMessage.PBPair>)obj.rewards;
                    if (values == null) values = new List<global::PBMessage.PBPair>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = Read((global::PBMessage.PBPair)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDup(), reader);
                    // When money was 0 at write time the field is absent, this case never runs,
                    // and obj.money keeps its prior value.
                    int t_money = reader.ReadInt32();
                    obj.money = t_money;
                    break;
                }
                case 4:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDup(), reader);
                    // Exp behaves the same way: when it is missing from the wire, the existing
                    // value stays.
                    int t_exp = reader.ReadInt32();
                    obj.exp = t_exp;
                    break;
                }
                case 5:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDup(), reader);
                    // is_last is always present in output from the Write above, so this case
                    // normally runs once per message.
                    int t_is_last = reader.ReadInt32();
                    obj.is_last = t_is_last;
                    break;
                }
                default:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDup(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDup(), reader);
        return obj;
    }
    /// <summary>
    /// Writes one PBGuildDupItem in this order: name (1), hurt (2), behurt (3), cure (4), score
    /// (5), id (6, 64-bit), job (7) and lv (8). Every numeric field is written even when zero.
    /// </summary>
    private static void Write(global::PBMessage.PBGuildDupItem obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBGuildDupItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBGuildDupItem), ((object)obj).GetType());
        }
        {
            string t_name = (string)obj.name;
            // A null name is skipped, and the reader then leaves its name unchanged.
            if (t_name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(t_name, writer);
            }
            // hurt, behurt and cure are int32 varints; a value of 127 fits in one byte and 128
            // needs two.
            int t_hurt = (int)obj.hurt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_hurt, writer);
            int t_behurt = (int)obj.behurt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_behurt, writer);
            int t_cure = (int)obj.cure;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_cure, writer);
            int t_score = (int)obj.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_score, writer);
            // id is the only 64-bit field here. For example, an id of 2^40 needs 41 bits and so
            // becomes a six-byte varint, written after key byte 48 ((6 << 3) | 0).
            long t_id = (long)obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(t_id, writer);
            int t_job = (int)obj.job;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_job, writer);
            int t_lv = (int)obj.lv;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(t_lv, writer);
            // Unknown fields kept from a Read are appended after lv, the last known field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
    /// <summary>
    /// Reads one PBGuildDupItem field by field until its sub-item ends. Missing fields keep their
    /// defaults or prior values, and unknown field numbers become extension data.
    /// </summary>
    private static global::PBMessage.PBGuildDupItem Read(global::PBMessage.PBGuildDupItem obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    string t_name = reader.ReadString();
                    // A null string result keeps the existing name.
                    if (t_name != null) obj.name = t_name;
                    break;
                }
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    int t_hurt = reader.ReadInt32();
                    obj.hurt = t_hurt;
                    break;
                }
                case 3:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    int t_behurt = reader.ReadInt32();
                    obj.behurt = t_behurt;
                    break;
                }
                case 4:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    int t_cure = reader.ReadInt32();
                    obj.cure = t_cure;
                    break;
                }
                case 5:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    int t_score = reader.ReadInt32();
                    obj.score = t_score;
                    break;
                }
                case 6:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    // Field 6 is read with ReadInt64 to match the WriteInt64 above; all the other
                    // numeric fields of this message are 32-bit.
                    long t_id = reader.ReadInt64();
                    obj.id = t_id;
                    break;
                }
                case 7:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    int t_job = reader.ReadInt32();
                    obj.job = t_job;
                    break;
                }
                case 8:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    int t_lv = reader.ReadInt32();
                    obj.lv = t_lv;
                    break;
                }
                default:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
                    // Field numbers above 8 are preserved on obj so they can be written back out.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An item sub-message with no fields still returns a new instance rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::PBMessage.PBGuildDupItem(), reader);
        return obj;
    }
}

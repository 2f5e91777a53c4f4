/*
 * Converts a group of guild-related protobuf messages to and from the wire format, field by field,
 * using protobuf-net's ProtoWriter and ProtoReader. Each Write first checks the exact runtime
 * type. It then emits every known field with its header, wraps nested messages and list items as
 * length-delimited sub-items written by the matching Write overload, and appends stored extension
 * data last. Each Read loops over field headers until the reader reports the end, creates the
 * instance on the first field it meets, and dispatches on the field number. Nested messages are
 * read by the Read overload for their type between StartSubItem and EndSubItem, so those calls
 * must stay paired.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel
{
    #region .NET/2.0/Metadata.cs
    #region Read/Write Methods
    /// <summary>
    /// Reads a kill-info message in which fields 1 and 3 are strings and fields 2 and 4 are Int32
    /// varints. If the caller passes an existing instance it is updated in place, so any field
    /// missing from the stream keeps its earlier value; with null, a fresh object is built.
    /// </summary>
    static global::PBMessage.Guild_Battle_King_kill_info_response Read(global::PBMessage.Guild_Battle_King_kill_info_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, which is above zero, and returns 0 at the
        // end of the message or of the current sub-item; that 0 ends the loop.
        while((num = source.ReadFieldHeader()) > 0)
        {
        	// field and text are declared once per iteration and shared by the cases, because only
        	// one case runs for each header.
        	int field;
            string text;
            switch(num)
            {
                // Field numbers this reader does not know come here; the instance is still created
                // first because unknown data has to be attached to an object.
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_kill_info_response();
                        // NoteObject registers the new object with the reader, which protobuf-net
                        // uses for reference tracking; it runs directly after construction and
                        // before any field is set, in every branch that creates the instance.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_kill_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString consumes a length-prefixed UTF-8 value; the null check means
                    // killer_name is only replaced by a real string, never cleared to null.
                    text = source.ReadString();
                    if(text != null) instance.killer_name = text;
                    break;
                case 2: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_kill_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // For example, header byte 0x10 (field 2, varint) followed by 0x05 sets
                    // kill_job to 5; a repeated field 2 later in the stream overwrites the earlier
                    // value.
                    field = source.ReadInt32();
                    instance.kill_job = field;
                    break;
                case 3: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_kill_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();
                    if(text != null) instance.dead_name = text;
                    break;
                case 4: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_kill_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.dead_job = field;
                    break;
            }
        }
        // Reached when the stream held no fields at all, such as an empty message body; creating
        // the object here means the method never returns null.
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Battle_King_kill_info_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a score update: a repeated PBPair64 under field 1, then total_score and
    /// enemy_total_score as Int32 varints under fields 2 and 3, in that order.
    /// </summary>
    static void Write(global::PBMessage.Guild_Battle_King_Score_Update_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted; a subclass instance throws here instead of
        // being written as the base message and silently dropping whatever it adds.
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Battle_King_Score_Update_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Battle_King_Score_Update_response), ((object)instance).GetType());
        global::System.Collections.Generic.List<global::PBMessage.PBPair64> list = instance.scores;
        // A null list writes nothing for field 1, and an empty list also writes nothing, so a
        // reader sees both cases the same way.
        if(list != null)
        {
            // Each element gets its own field-1 header instead of being packed: three pairs
            // produce three separate 0x0A headers, each followed by a length and that pair's
            // bytes.
            foreach(global::PBMessage.PBPair64 obj in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-delimited block for the element; EndSubItem must
                // follow the nested Write so the length can be completed, so these three calls
                // stay together in this order.
                var tok = ProtoWriter.StartSubItem(obj, dest);
                // Overload resolution on the static type PBPair64 picks that message's own Write,
                // which runs its own exact-type check.
                Write(obj, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            // Value-type fields are written unconditionally, so a total_score of 0 still costs two
            // bytes on the wire, 0x10 0x00.
            int val = instance.total_score;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // WriteInt32 stores negative numbers as ten-byte varints, so a negative score is
            // noticeably larger on the wire than a small positive one.
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = instance.enemy_total_score;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        // Extension data gathered by the matching Read's default branch is written after the known
        // fields, so unknown fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the score update; a run of field-1 entries is gathered in one pass, while fields 2 and
    /// 3 behave like plain Int32 assignments where the last value seen wins.
    /// </summary>
    static global::PBMessage.Guild_Battle_King_Score_Update_response Read(global::PBMessage.Guild_Battle_King_Score_Update_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
        	int field;
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_Score_Update_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_Score_Update_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                	// Starts from the list already held by the instance, so pairs that are read
                	// are added after any existing entries; a new list is created here when the
                	// instance has none.
                	global::System.Collections.Generic.List<global::PBMessage.PBPair64> scores = instance.scores;
                    if(scores == null) scores = new System.Collections.Generic.List<PBMessage.PBPair64>();
                    // FieldNumber is the header just consumed, which is 1 here; saving it lets the
                    // loop below keep going as long as the next header repeats this field.
                    int num2 = source.FieldNumber;
                    // A do-while is used because the header already read announces one element;
                    // TryReadFieldHeader then looks at the next header and consumes it only if it
                    // matches num2, otherwise it leaves it for the outer loop.
                    do{ 
                        var tok = ProtoReader.StartSubItem(source);
                        // Passing null makes the PBPair64 reader build a new object for each
                        // element instead of merging into an earlier one.
                        var item = Read((global::PBMessage.PBPair64)null, source);
                        ProtoReader.EndSubItem(tok, source);
                        scores.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    // Any header that ended the run, such as field 2, is picked up by the next
                    // turn of the outer while loop.
                    break;
                case 2: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_Score_Update_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.total_score = field;
                    break;
                case 3: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_King_Score_Update_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.enemy_total_score = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Battle_King_Score_Update_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a message holding one optional nested message, army, under field 1; a null army
    /// writes nothing for that field.
    /// </summary>
    static void Write(global::PBMessage.Guild_Battle_Push_Apply_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Battle_Push_Apply_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Battle_Push_Apply_response), ((object)instance).GetType());
        if(instance.army != null)
        {
            // The nested message uses wire type String, meaning length-delimited: header 0x0A,
            // then a length, then the army's own fields.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(instance.army, dest);
            Write(instance.army, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the apply message; field 1 carries a nested army message that is merged into whatever
    /// army the instance already holds.
    /// </summary>
    static global::PBMessage.Guild_Battle_Push_Apply_response Read(global::PBMessage.Guild_Battle_Push_Apply_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_Push_Apply_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_Push_Apply_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var tok = ProtoReader.StartSubItem(source);
                    // Passing the current army lets the nested reader update that object, so
                    // fields absent from this sub-item keep their values; when army is null the
                    // nested reader builds a new one.
                    var sub = Read(instance.army, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    var tmp = sub;
                    // The result is assigned only when non-null, so an existing army is never
                    // replaced with null.
                    if(tmp != null) instance.army = tmp;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Battle_Push_Apply_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a message with a single Int64 role_id under field 1, emitted even when it is 0.
    /// </summary>
    static void Write(global::PBMessage.Guild_Battle_Push_Cancel_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Battle_Push_Cancel_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Battle_Push_Cancel_response), ((object)instance).GetType());
        {
            long val = instance.role_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // For example, role_id 300 becomes 0x08 0xAC 0x02: the header for field 1 as a varint,
            // then 300 split into seven-bit groups, low group first.
            ProtoWriter.WriteInt64(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the cancel message; a repeated field 1 overwrites role_id, so the last value in the
    /// stream wins.
    /// </summary>
    static global::PBMessage.Guild_Battle_Push_Cancel_response Read(global::PBMessage.Guild_Battle_Push_Cancel_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_Push_Cancel_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_Push_Cancel_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt64 reads the varint as a signed 64-bit value, matching WriteInt64 in
                    // the writer above.
                    long field = source.ReadInt64();
                    instance.role_id = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Battle_Push_Cancel_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a reward list: each PBPair entry becomes its own length-delimited field-1 item, and
    /// nothing else is written apart from extension data.
    /// </summary>
    static void Write(global::PBMessage.Guild_Battle_Reward_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Battle_Reward_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Battle_Reward_response), ((object)instance).GetType());
        global::System.Collections.Generic.List<global::PBMessage.PBPair> list = instance.reward;
        if(list != null)
        {
            foreach(global::PBMessage.PBPair obj in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the reward list with the same run-gathering loop as the score reader, one PBPair per
    /// field-1 entry.
    /// </summary>
    static global::PBMessage.Guild_Battle_Reward_response Read(global::PBMessage.Guild_Battle_Reward_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_Reward_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Battle_Reward_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                	global::System.Collections.Generic.List<global::PBMessage.PBPair> reward = instance.reward;
                    if(reward == null) reward = new System.Collections.Generic.List<PBMessage.PBPair>();
                    // Field number 1 is captured so that consecutive reward entries are consumed
                    // in this case without returning to the outer switch for each one.
                    int num2 = source.FieldNumber;
                    do{ 
                        var tok = ProtoReader.StartSubItem(source);
                        // Each entry is read into a new PBPair because null is passed as the
                        // existing instance.
                        var item = Read((global::PBMessage.PBPair)null, source);
                        ProtoReader.EndSubItem(tok, source);
                        reward.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    break;

            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Battle_Reward_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a request with one Int64 role_id under field 1; the known field is laid out the same
    /// way as in the cancel message writer above.
    /// </summary>
    static void Write(global::PBMessage.Guild_Be_Quit_request instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Be_Quit_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Be_Quit_request), ((object)instance).GetType());
        {
            long val = instance.role_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the request with the same single-field pattern as the cancel reader: one Int64, and
    /// the last value wins.
    /// </summary>
    static global::PBMessage.Guild_Be_Quit_request Read(global::PBMessage.Guild_Be_Quit_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Be_Quit_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Be_Quit_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long field = source.ReadInt64();
                    instance.role_id = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Be_Quit_request();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes is_have as an Int32 varint under field 1, including when it is 0.
    /// </summary>
    static void Write(global::PBMessage.Guild_Build_Info_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Build_Info_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Build_Info_response), ((object)instance).GetType());
        {
            int val = instance.is_have;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads is_have; an empty stream gives a new instance with is_have at its initial value.
    /// </summary>
    static global::PBMessage.Guild_Build_Info_response Read(global::PBMessage.Guild_Build_Info_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
        	int field;
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Build_Info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Build_Info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.is_have = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Build_Info_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a create request: logo is always written under field 1, while name and notice are
    /// written under fields 2 and 3 only when non-null.
    /// </summary>
    static void Write(global::PBMessage.Guild_Create_request instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Create_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Create_request), ((object)instance).GetType());
        {
            int val = instance.logo;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        // A null name is skipped entirely, but an empty string is still written, as 0x12 0x00,
        // which is the header for field 2 followed by a zero length.
        if(instance.name != null)
        {
            string val = instance.name;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        if(instance.notice != null)
        {
            string val = instance.notice;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads a create request; fields may arrive in any order, and each case sets only its own
    /// member.
    /// </summary>
    static global::PBMessage.Guild_Create_request Read(global::PBMessage.Guild_Create_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
        	int field;
            string text;
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Create_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Create_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.logo = field;
                    break;
                case 2: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Create_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The null check keeps any name already on a caller-supplied instance instead
                    // of replacing it with null.
                    text = source.ReadString();
                    if(text != null) instance.name = text;
                    break;
                case 3: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Create_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();
                    if(text != null) instance.notice = text;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Create_request();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the donate request's type as an Int32 varint under field 1, always present.
    /// </summary>
    static void Write(global::PBMessage.Guild_Donate_request instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Donate_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Donate_request), ((object)instance).GetType());
        {
            int val = instance.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the donate request; field is declared inside case 1 because no other case uses it.
    /// </summary>
    static global::PBMessage.Guild_Donate_request Read(global::PBMessage.Guild_Donate_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Donate_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Donate_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int field = source.ReadInt32();
                    instance.type = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Donate_request();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes degree and is_open as Int32 varints under fields 1 and 2; both are written even when
    /// 0.
    /// </summary>
    static void Write(global::PBMessage.Guild_Dup_Info_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Dup_Info_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Dup_Info_response), ((object)instance).GetType());
        {
            int val = instance.degree;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = instance.is_open;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads degree and is_open; with an existing instance, a field that is not in the stream keeps
    /// its earlier value.
    /// </summary>
    static global::PBMessage.Guild_Dup_Info_response Read(global::PBMessage.Guild_Dup_Info_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
        	int field;
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.degree = field;
                    break;
                case 2: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.is_open = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Dup_Info_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a score push: repeated PBPairStr entries under field 1, then score under field 2.
    /// </summary>
    static void Write(global::PBMessage.Guild_Dup_Push_Score_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Dup_Push_Score_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Dup_Push_Score_response), ((object)instance).GetType());
        // The list is read once into a local, and each element goes out as its own field-1
        // sub-item through the PBPairStr writer.
        global::System.Collections.Generic.List<global::PBMessage.PBPairStr> list = instance.pair;
        if(list != null)
        {
            foreach(global::PBMessage.PBPairStr obj in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            int val = instance.score;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the score push; pairs are gathered in runs of field 1, and score takes the last
    /// field-2 value seen.
    /// </summary>
    static global::PBMessage.Guild_Dup_Push_Score_response Read(global::PBMessage.Guild_Dup_Push_Score_response instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
        	int field;
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Push_Score_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Push_Score_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                	global::System.Collections.Generic.List<global::PBMessage.PBPairStr> pair = instance.pair;
                    // When the instance has no list yet, a new list is created here before entries
                    // are added.
                    if(pair == null) pair = new System.Collections.Generic.List<PBMessage.PBPairStr>();
                    int num2 = source.FieldNumber;
                    do{ 
                        var tok = ProtoReader.StartSubItem(source);
                        var item = Read((global::PBMessage.PBPairStr)null, source);
                        ProtoReader.EndSubItem(tok, source);
                        pair.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                case 2: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Push_Score_response();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    field = source.ReadInt32();
                    instance.score = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Dup_Push_Score_response();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the rank request's type as an Int32 varint under field 1.
    /// </summary>
    static void Write(global::PBMessage.Guild_Dup_Rank_request instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Dup_Rank_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Dup_Rank_request), ((object)instance).GetType());
        {
            int val = instance.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads the rank request; unknown fields are kept as extension data so they can be written
    /// back later.
    /// </summary>
    static global::PBMessage.Guild_Dup_Rank_request Read(global::PBMessage.Guild_Dup_Rank_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Rank_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance); // stores all unexpected fields
        			break;
                case 1: 
                    if(instance == null) 
                    {
                        instance = new global::PBMessage.Guild_Dup_Rank_request();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int field = source.ReadInt32();
                    instance.type = field;
                    break;
            }
        }
        if(instance == null) 
        {
            instance = new global::PBMessage.Guild_Dup_Rank_request();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a rank response made of repeated PBGuildDupRank entries under field 1; each entry is
    /// written as its own length-delimited sub-item by that message's writer.
    /// </summary>
    static void Write(global::PBMessage.Guild_Dup_Rank_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::PBMessage.Guild_Dup_Rank_response)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Guild_Dup_Rank_response), ((object)instance).GetType());
        global::System.Collections.Generic.List<global::PBMessage.PBGuildDupRank> list = instance.ranks;
        if(list != null)
        {
            foreach(global::PBMessage.PBGuildDupRank obj in list)
            {
                // The header 0x0A is repeated for every rank entry, so a reader gathers them one
                // run at a time.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Appended last, after all rank entries, matching the order used by every other writer
        // here.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    #endregion
    #endregion
}

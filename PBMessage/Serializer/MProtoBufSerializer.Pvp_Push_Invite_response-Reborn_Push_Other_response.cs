/*
 * Converts several message classes to and from the protocol buffers wire format with
 * protobuf-net's ProtoReader and ProtoWriter. Each type has a static Read or Write overload, and
 * overload resolution on the instance parameter picks the right one. Each Read loops over field
 * headers until the reader reports no further field, creates its object lazily on the first field
 * it meets, registers it with NoteObject, and keeps any unrecognised field as extension data. Each
 * Write first rejects subclasses, then emits its fields in ascending number. Some fields are
 * skipped when they hold their default and others are always written, and any stored extension
 * data comes last. Repeated nested messages are framed by StartSubItem and EndSubItem around a
 * call to the overload for the element type.
 */
using System;
using System.Collections.Generic;
using PBMessage;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Reads a Pvp_Push_Invite_response from the current message or sub-item. A passed-in instance
    /// is filled and returned; a null one is replaced by a new object. Fields 1 to 5 map to role_id
    /// (64-bit), name, lv, job and type.
    /// </summary>
    private static Pvp_Push_Invite_response Read(Pvp_Push_Invite_response instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields the next field number, and 0 once the message or enclosing
        // sub-item is exhausted, which ends the loop. Fields may arrive in any order, and a scalar
        // field seen twice simply overwrites the earlier value.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Field 1 is handled in the else branch at the bottom of the loop; every other number
            // goes through this chain.
            if (field != 1)
            {
                if (field == 2)
                {
                    // Creation waits for the first field so that a caller-supplied instance is
                    // reused instead. NoteObject records the new object with the reader before any
                    // field is assigned to it.
                    if (instance == null)
                    {
                        Pvp_Push_Invite_response pvp_Push_Invite_response;
                        ProtoReader.NoteObject(pvp_Push_Invite_response = new Pvp_Push_Invite_response(), source);
                        instance = pvp_Push_Invite_response;
                    }
                    // The null check leaves the existing name unchanged if the reader yields no
                    // string.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }
                }
                else if (field == 3)
                {
                    if (instance == null)
                    {
                        Pvp_Push_Invite_response pvp_Push_Invite_response2;
                        ProtoReader.NoteObject(pvp_Push_Invite_response2 = new Pvp_Push_Invite_response(), source);
                        instance = pvp_Push_Invite_response2;
                    }
                    instance.lv = source.ReadInt32();
                }
                else if (field == 4)
                {
                    if (instance == null)
                    {
                        Pvp_Push_Invite_response pvp_Push_Invite_response3;
                        ProtoReader.NoteObject(pvp_Push_Invite_response3 = new Pvp_Push_Invite_response(), source);
                        instance = pvp_Push_Invite_response3;
                    }
                    instance.job = source.ReadInt32();
                }
                else if (field == 5)
                {
                    if (instance == null)
                    {
                        Pvp_Push_Invite_response pvp_Push_Invite_response4;
                        ProtoReader.NoteObject(pvp_Push_Invite_response4 = new Pvp_Push_Invite_response(), source);
                        instance = pvp_Push_Invite_response4;
                    }
                    instance.type = source.ReadInt32();
                }
                else
                {
                    // Any field number other than 1 to 5 lands here. AppendExtensionData copies
                    // the raw field into the instance's extension storage, so a later write of
                    // this object can emit it again instead of dropping it.
                    if (instance == null)
                    {
                        Pvp_Push_Invite_response pvp_Push_Invite_response5;
                        ProtoReader.NoteObject(pvp_Push_Invite_response5 = new Pvp_Push_Invite_response(), source);
                        instance = pvp_Push_Invite_response5;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            else
            {
                if (instance == null)
                {
                    Pvp_Push_Invite_response pvp_Push_Invite_response6;
                    ProtoReader.NoteObject(pvp_Push_Invite_response6 = new Pvp_Push_Invite_response(), source);
                    instance = pvp_Push_Invite_response6;
                }
                // role_id is read as a 64-bit varint, so ids beyond the int range, such as
                // 5000000000, come through intact.
                instance.role_id = source.ReadInt64();
            }
        }
        // An empty payload never enters the loop, yet still returns a fresh default object rather
        // than null, so callers receive an object in every case.
        if (instance == null)
        {
            Pvp_Push_Invite_response pvp_Push_Invite_response7;
            ProtoReader.NoteObject(pvp_Push_Invite_response7 = new Pvp_Push_Invite_response(), source);
            instance = pvp_Push_Invite_response7;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Push_Refuse_response as fields 1 to 4, role_id, name, lv and job; unlike the
    /// invite reader above it has no type field.
    /// </summary>
    private static void Write(Pvp_Push_Refuse_response instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived class throws through
        // ThrowUnexpectedSubtype instead of being written as its base type with its extra members
        // dropped.
        if (instance.GetType() != typeof(Pvp_Push_Refuse_response))
        {
            ThrowUnexpectedSubtype(typeof(Pvp_Push_Refuse_response), instance.GetType());
        }
        // role_id, lv and job are written even when zero. A zero id therefore still puts field 1
        // on the wire as two bytes: tag 0x08 and value 0x00.
        long role_id = instance.role_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(role_id, dest);
        string name = instance.name;
        // Only null suppresses field 2 here, so an empty name is still written as a zero-length
        // string, unlike the empty-string checks used for Rank_info below.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        // The field is plain int32, not zigzag-encoded, so a negative level such as -1 is written
        // as a sign-extended varint of ten bytes.
        int lv = instance.lv;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lv, dest);
        int job = instance.job;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(job, dest);
        // Extension data gathered by an earlier Read is written after the known fields, so fields
        // this code does not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the writer above: field 1 is role_id, 2 is name, 3 is lv and 4 is job. It uses the
    /// same lazy creation and extension-data fallback as the invite reader.
    /// </summary>
    private static Pvp_Push_Refuse_response Read(Pvp_Push_Refuse_response instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field == 2)
                {
                    if (instance == null)
                    {
                        Pvp_Push_Refuse_response pvp_Push_Refuse_response;
                        ProtoReader.NoteObject(pvp_Push_Refuse_response = new Pvp_Push_Refuse_response(), source);
                        instance = pvp_Push_Refuse_response;
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }
                }
                else if (field == 3)
                {
                    if (instance == null)
                    {
                        Pvp_Push_Refuse_response pvp_Push_Refuse_response2;
                        ProtoReader.NoteObject(pvp_Push_Refuse_response2 = new Pvp_Push_Refuse_response(), source);
                        instance = pvp_Push_Refuse_response2;
                    }
                    instance.lv = source.ReadInt32();
                }
                else if (field == 4)
                {
                    if (instance == null)
                    {
                        Pvp_Push_Refuse_response pvp_Push_Refuse_response3;
                        ProtoReader.NoteObject(pvp_Push_Refuse_response3 = new Pvp_Push_Refuse_response(), source);
                        instance = pvp_Push_Refuse_response3;
                    }
                    instance.job = source.ReadInt32();
                }
                else
                {
                    if (instance == null)
                    {
                        Pvp_Push_Refuse_response pvp_Push_Refuse_response4;
                        ProtoReader.NoteObject(pvp_Push_Refuse_response4 = new Pvp_Push_Refuse_response(), source);
                        instance = pvp_Push_Refuse_response4;
                    }
                    // Numbers outside 1 to 4 are kept as extension data, and the writer above
                    // appends them back after job.
                    source.AppendExtensionData(instance);
                }
            }
            else
            {
                if (instance == null)
                {
                    Pvp_Push_Refuse_response pvp_Push_Refuse_response5;
                    ProtoReader.NoteObject(pvp_Push_Refuse_response5 = new Pvp_Push_Refuse_response(), source);
                    instance = pvp_Push_Refuse_response5;
                }
                instance.role_id = source.ReadInt64();
            }
        }
        // A refuse message with no fields decodes to a new default object, never null.
        if (instance == null)
        {
            Pvp_Push_Refuse_response pvp_Push_Refuse_response6;
            ProtoReader.NoteObject(pvp_Push_Refuse_response6 = new Pvp_Push_Refuse_response(), source);
            instance = pvp_Push_Refuse_response6;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Rank_info as up to twelve fields. type, rank, guid and score are always emitted.
    /// name and name2 are skipped when null or empty, and the remaining integers are skipped when
    /// zero.
    /// </summary>
    private static void Write(Rank_info instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Rank_info))
        {
            ThrowUnexpectedSubtype(typeof(Rank_info), instance.GetType());
        }
        int type = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        int rank = instance.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rank, dest);
        long guid = instance.guid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(guid, dest);
        string name = instance.name;
        // Both null and the empty string count as absent, so neither produces a field 4 entry.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int model_id = instance.model_id;
        if (model_id != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(model_id, dest);
        }
        int vip_lv = instance.vip_lv;
        if (vip_lv != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(vip_lv, dest);
        }
        string name2 = instance.name2;
        if (name2 != null && name2 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(name2, dest);
        }
        int guild_id = instance.guild_id;
        if (guild_id != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(guild_id, dest);
        }
        // score is written unconditionally even though the fields around it are optional. For
        // example, type 1, rank 3, guid 7 and score 0 with every optional field at its default
        // gives tags 1, 2, 3 and 9, each with a one-byte value: eight bytes plus any extension
        // data.
        int score = instance.score;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(score, dest);
        int fashion_equip = instance.fashion_equip;
        if (fashion_equip != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fashion_equip, dest);
        }
        int fashion_cloth = instance.fashion_cloth;
        if (fashion_cloth != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fashion_cloth, dest);
        }
        int guild_logo = instance.guild_logo;
        if (guild_logo != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(guild_logo, dest);
        }
        // Stored unknown fields follow field 12 so they are preserved for the next reader.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Rank_info field by field, in any order. Optional fields the writer skipped are
    /// simply absent on the wire, so they keep whatever value the new or supplied instance already
    /// holds.
    /// </summary>
    private static Rank_info Read(Rank_info instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    Rank_info rank_info;
                    ProtoReader.NoteObject(rank_info = new Rank_info(), source);
                    instance = rank_info;
                }
                instance.type = source.ReadInt32();
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    Rank_info rank_info2;
                    ProtoReader.NoteObject(rank_info2 = new Rank_info(), source);
                    instance = rank_info2;
                }
                instance.rank = source.ReadInt32();
            }
            else if (field == 3)
            {
                if (instance == null)
                {
                    Rank_info rank_info3;
                    ProtoReader.NoteObject(rank_info3 = new Rank_info(), source);
                    instance = rank_info3;
                }
                instance.guid = source.ReadInt64();
            }
            else if (field == 4)
            {
                if (instance == null)
                {
                    Rank_info rank_info4;
                    ProtoReader.NoteObject(rank_info4 = new Rank_info(), source);
                    instance = rank_info4;
                }
                string text = source.ReadString();
                // A null string leaves name unchanged; an empty string read from the wire is still
                // assigned.
                if (text != null)
                {
                    instance.name = text;
                }
            }
            else if (field == 5)
            {
                if (instance == null)
                {
                    Rank_info rank_info5;
                    ProtoReader.NoteObject(rank_info5 = new Rank_info(), source);
                    instance = rank_info5;
                }
                instance.model_id = source.ReadInt32();
            }
            else if (field == 6)
            {
                if (instance == null)
                {
                    Rank_info rank_info6;
                    ProtoReader.NoteObject(rank_info6 = new Rank_info(), source);
                    instance = rank_info6;
                }
                instance.vip_lv = source.ReadInt32();
            }
            else if (field == 7)
            {
                if (instance == null)
                {
                    Rank_info rank_info7;
                    ProtoReader.NoteObject(rank_info7 = new Rank_info(), source);
                    instance = rank_info7;
                }
                string text2 = source.ReadString();
                if (text2 != null)
                {
                    instance.name2 = text2;
                }
            }
            else if (field == 8)
            {
                if (instance == null)
                {
                    Rank_info rank_info8;
                    ProtoReader.NoteObject(rank_info8 = new Rank_info(), source);
                    instance = rank_info8;
                }
                instance.guild_id = source.ReadInt32();
            }
            else if (field == 9)
            {
                if (instance == null)
                {
                    Rank_info rank_info9;
                    ProtoReader.NoteObject(rank_info9 = new Rank_info(), source);
                    instance = rank_info9;
                }
                instance.score = source.ReadInt32();
            }
            else if (field == 10)
            {
                if (instance == null)
                {
                    Rank_info rank_info10;
                    ProtoReader.NoteObject(rank_info10 = new Rank_info(), source);
                    instance = rank_info10;
                }
                instance.fashion_equip = source.ReadInt32();
            }
            else if (field == 11)
            {
                if (instance == null)
                {
                    Rank_info rank_info11;
                    ProtoReader.NoteObject(rank_info11 = new Rank_info(), source);
                    instance = rank_info11;
                }
                instance.fashion_cloth = source.ReadInt32();
            }
            else if (field == 12)
            {
                if (instance == null)
                {
                    Rank_info rank_info13;
                    ProtoReader.NoteObject(rank_info13 = new Rank_info(), source);
                    instance = rank_info13;
                }
                instance.guild_logo = source.ReadInt32();
            }
            else
            {
                if (instance == null)
                {
                    Rank_info rank_info12;
                    ProtoReader.NoteObject(rank_info12 = new Rank_info(), source);
                    instance = rank_info12;
                }
                // Numbers outside 1 to 12 are kept as extension data rather than discarded.
                source.AppendExtensionData(instance);
            }
        }
        // A nested Rank_info with a zero-length body reaches this point with instance still null
        // and returns a default object, so a list element is never null.
        if (instance == null)
        {
            Rank_info rank_info14;
            ProtoReader.NoteObject(rank_info14 = new Rank_info(), source);
            instance = rank_info14;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Rank_request as id in field 1 and index in field 2, both emitted even when zero.
    /// </summary>
    private static void Write(Rank_request instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Rank_request))
        {
            ThrowUnexpectedSubtype(typeof(Rank_request), instance.GetType());
        }
        int id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        int index = instance.index;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(index, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id from field 1 and index from field 2; any other field goes to extension data.
    /// </summary>
    private static Rank_request Read(Rank_request instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The branch order tests field 1 last in the else arm, but the mapping is the same as
            // in the writer.
            if (field != 1)
            {
                if (field == 2)
                {
                    if (instance == null)
                    {
                        Rank_request rank_request;
                        ProtoReader.NoteObject(rank_request = new Rank_request(), source);
                        instance = rank_request;
                    }
                    instance.index = source.ReadInt32();
                }
                else
                {
                    if (instance == null)
                    {
                        Rank_request rank_request2;
                        ProtoReader.NoteObject(rank_request2 = new Rank_request(), source);
                        instance = rank_request2;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            else
            {
                if (instance == null)
                {
                    Rank_request rank_request3;
                    ProtoReader.NoteObject(rank_request3 = new Rank_request(), source);
                    instance = rank_request3;
                }
                instance.id = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            Rank_request rank_request4;
            ProtoReader.NoteObject(rank_request4 = new Rank_request(), source);
            instance = rank_request4;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Rank_response. Each Rank_info in info becomes its own field 1 entry, then five
    /// integers follow that are skipped when zero, and guild_boss_name is skipped when null or
    /// empty.
    /// </summary>
    private static void Write(Rank_response instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Rank_response))
        {
            ThrowUnexpectedSubtype(typeof(Rank_response), instance.GetType());
        }
        List<Rank_info> info = instance.info;
        // A null list writes nothing for field 1, and an empty list also writes nothing, so the
        // wire cannot distinguish the two.
        if (info != null)
        {
            List<Rank_info> list = info;
            foreach (Rank_info subItem in list)
            {
                // Each element gets its own length-delimited field 1 record, the unpacked form of
                // a repeated message field; a list of three entries yields three such records.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-prefixed nested message and returns a token that
                // EndSubItem must receive to close it, so the nested Write has to run between the
                // two calls.
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                // Dispatches to the Rank_info overload above, which applies its own exact-type
                // check and optional-field rules to each element.
                MProtoBufSerializer.Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // my_rank and the fields after it are omitted when zero, so a reader sees a zero rank only
        // as an absent field 2.
        int my_rank = instance.my_rank;
        if (my_rank != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(my_rank, dest);
        }
        int best_ele = instance.best_ele;
        if (best_ele != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(best_ele, dest);
        }
        int best_ele_lv = instance.best_ele_lv;
        if (best_ele_lv != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(best_ele_lv, dest);
        }
        int best_ele_fb = instance.best_ele_fb;
        if (best_ele_fb != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(best_ele_fb, dest);
        }
        string guild_boss_name = instance.guild_boss_name;
        if (guild_boss_name != null && guild_boss_name != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(guild_boss_name, dest);
        }
        int my_score = instance.my_score;
        if (my_score != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(my_score, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Rank_response. Field 1 may occur many times, each occurrence holding one nested
    /// Rank_info; fields 2 to 7 are scalars or a string, as in the writer.
    /// </summary>
    private static Rank_response Read(Rank_response instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    Rank_response rank_response5;
                    ProtoReader.NoteObject(rank_response5 = new Rank_response(), source);
                    instance = rank_response5;
                }
                List<Rank_info> list = instance.info ?? new List<Rank_info>();
                // FieldNumber is the number of the header just consumed (1). It is saved so the
                // loop below can keep taking entries with that same number.
                int fieldNumber = source.FieldNumber;
                // The do/while decodes the first element, then TryReadFieldHeader checks the next
                // header and advances past it only when it is field 1 again. A run of consecutive
                // info entries is read here, and any other field returns to the outer loop.
                do
                {
                    List<Rank_info> list2 = list;
                    // StartSubItem reads the length prefix and bounds the reader to that many
                    // bytes, so the nested Read stops at the element's end when its
                    // ReadFieldHeader returns 0.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes the Rank_info reader create a fresh object for every
                    // element, so no two entries share an instance.
                    Rank_info item = MProtoBufSerializer.Read((Rank_info)null, source);
                    // EndSubItem takes the token from this element's StartSubItem and returns the
                    // reader to the outer message before the next header is checked.
                    ProtoReader.EndSubItem(token, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    Rank_response rank_response;
                    ProtoReader.NoteObject(rank_response = new Rank_response(), source);
                    instance = rank_response;
                }
                instance.my_rank = source.ReadInt32();
            }
            else if (field == 3)
            {
                if (instance == null)
                {
                    Rank_response rank_response2;
                    ProtoReader.NoteObject(rank_response2 = new Rank_response(), source);
                    instance = rank_response2;
                }
                instance.best_ele = source.ReadInt32();
            }
            else if (field == 4)
            {
                if (instance == null)
                {
                    Rank_response rank_response3;
                    ProtoReader.NoteObject(rank_response3 = new Rank_response(), source);
                    instance = rank_response3;
                }
                instance.best_ele_lv = source.ReadInt32();
            }
            else if (field == 5)
            {
                if (instance == null)
                {
                    Rank_response rank_response4;
                    ProtoReader.NoteObject(rank_response4 = new Rank_response(), source);
                    instance = rank_response4;
                }
                instance.best_ele_fb = source.ReadInt32();
            }
            else if (field == 6)
            {
                if (instance == null)
                {
                    Rank_response rank_response7;
                    ProtoReader.NoteObject(rank_response7 = new Rank_response(), source);
                    instance = rank_response7;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    instance.guild_boss_name = text;
                }
            }
            else if (field == 7)
            {
                if (instance == null)
                {
                    Rank_response rank_response6;
                    ProtoReader.NoteObject(rank_response6 = new Rank_response(), source);
                    instance = rank_response6;
                }
                instance.my_score = source.ReadInt32();
            }
            else
            {
                if (instance == null)
                {
                    Rank_response rank_response8;
                    ProtoReader.NoteObject(rank_response8 = new Rank_response(), source);
                    instance = rank_response8;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            Rank_response rank_response9;
            ProtoReader.NoteObject(rank_response9 = new Rank_response(), source);
            instance = rank_response9;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Reborn_Do_response, whose only known field is the repeated PBReborn list in field
    /// 1. Each element is framed as a nested message and encoded by the PBReborn overload, and
    /// nothing is written when the list is null or empty.
    /// </summary>
    private static void Write(Reborn_Do_response instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Reborn_Do_response))
        {
            ThrowUnexpectedSubtype(typeof(Reborn_Do_response), instance.GetType());
        }
        List<PBReborn> reborn = instance.reborn;
        if (reborn != null)
        {
            List<PBReborn> list = reborn;
            foreach (PBReborn subItem in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                MProtoBufSerializer.Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Reborn_Do_response. Every field other than 1 becomes extension data, and each run of
    /// consecutive field-1 entries is decoded as PBReborn messages, in the same way as the
    /// Rank_info list above.
    /// </summary>
    private static Reborn_Do_response Read(Reborn_Do_response instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (instance == null)
                {
                    Reborn_Do_response reborn_Do_response;
                    ProtoReader.NoteObject(reborn_Do_response = new Reborn_Do_response(), source);
                    instance = reborn_Do_response;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    Reborn_Do_response reborn_Do_response2;
                    ProtoReader.NoteObject(reborn_Do_response2 = new Reborn_Do_response(), source);
                    instance = reborn_Do_response2;
                }
                List<PBReborn> list = instance.reborn ?? new List<PBReborn>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PBReborn> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // A null instance is passed so the PBReborn reader builds a new object for
                    // each element.
                    PBReborn item = MProtoBufSerializer.Read((PBReborn)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        if (instance == null)
        {
            Reborn_Do_response reborn_Do_response3;
            ProtoReader.NoteObject(reborn_Do_response3 = new Reborn_Do_response(), source);
            instance = reborn_Do_response3;
        }
        return instance;
    }

    /// <summary>
    /// Writes the single action field as an int32 in field 1, emitted even when zero, then any
    /// extension data.
    /// </summary>
    private static void Write(Reborn_Handle_request instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Reborn_Handle_request))
        {
            ThrowUnexpectedSubtype(typeof(Reborn_Handle_request), instance.GetType());
        }
        int action = instance.action;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(action, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads action from field 1; if the field repeats, the last occurrence wins.
    /// </summary>
    private static Reborn_Handle_request Read(Reborn_Handle_request instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (instance == null)
                {
                    Reborn_Handle_request reborn_Handle_request;
                    ProtoReader.NoteObject(reborn_Handle_request = new Reborn_Handle_request(), source);
                    instance = reborn_Handle_request;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    Reborn_Handle_request reborn_Handle_request2;
                    ProtoReader.NoteObject(reborn_Handle_request2 = new Reborn_Handle_request(), source);
                    instance = reborn_Handle_request2;
                }
                // The writer always emits action, so a zero action arrives as an explicit field
                // rather than being absent.
                int action = source.ReadInt32();
                instance.action = action;
            }
        }
        if (instance == null)
        {
            Reborn_Handle_request reborn_Handle_request3;
            ProtoReader.NoteObject(reborn_Handle_request3 = new Reborn_Handle_request(), source);
            instance = reborn_Handle_request3;
        }
        return instance;
    }

    /// <summary>
    /// Writes id as a 64-bit varint in field 1, emitted even when zero, followed by extension data.
    /// </summary>
    private static void Write(Reborn_Help_request instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Reborn_Help_request))
        {
            ThrowUnexpectedSubtype(typeof(Reborn_Help_request), instance.GetType());
        }
        long id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(id, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id from field 1 as a 64-bit value; every other field becomes extension data.
    /// </summary>
    private static Reborn_Help_request Read(Reborn_Help_request instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (instance == null)
                {
                    Reborn_Help_request reborn_Help_request;
                    ProtoReader.NoteObject(reborn_Help_request = new Reborn_Help_request(), source);
                    instance = reborn_Help_request;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    Reborn_Help_request reborn_Help_request2;
                    ProtoReader.NoteObject(reborn_Help_request2 = new Reborn_Help_request(), source);
                    instance = reborn_Help_request2;
                }
                // Read with ReadInt64 to match the WriteInt64 in the writer, so ids above the int
                // range keep their full value.
                long id = source.ReadInt64();
                instance.id = id;
            }
        }
        if (instance == null)
        {
            Reborn_Help_request reborn_Help_request3;
            ProtoReader.NoteObject(reborn_Help_request3 = new Reborn_Help_request(), source);
            instance = reborn_Help_request3;
        }
        return instance;
    }

    /// <summary>
    /// Has the same shape as the help request: one always-written 64-bit id in field 1 plus
    /// extension data.
    /// </summary>
    private static void Write(Reborn_Push_Give_Up_response instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Reborn_Push_Give_Up_response))
        {
            ThrowUnexpectedSubtype(typeof(Reborn_Push_Give_Up_response), instance.GetType());
        }
        long id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(id, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the 64-bit id from field 1. An empty message yields a new object whose id keeps its
    /// default.
    /// </summary>
    private static Reborn_Push_Give_Up_response Read(Reborn_Push_Give_Up_response instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (instance == null)
                {
                    Reborn_Push_Give_Up_response reborn_Push_Give_Up_response;
                    ProtoReader.NoteObject(reborn_Push_Give_Up_response = new Reborn_Push_Give_Up_response(), source);
                    instance = reborn_Push_Give_Up_response;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    Reborn_Push_Give_Up_response reborn_Push_Give_Up_response2;
                    ProtoReader.NoteObject(reborn_Push_Give_Up_response2 = new Reborn_Push_Give_Up_response(), source);
                    instance = reborn_Push_Give_Up_response2;
                }
                long id = source.ReadInt64();
                instance.id = id;
            }
        }
        if (instance == null)
        {
            Reborn_Push_Give_Up_response reborn_Push_Give_Up_response3;
            ProtoReader.NoteObject(reborn_Push_Give_Up_response3 = new Reborn_Push_Give_Up_response(), source);
            instance = reborn_Push_Give_Up_response3;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Reborn_Push_Other_response as one always-present 64-bit id in field 1, followed by
    /// any extension data. The layout matches the give-up message, so the two encode to identical
    /// bytes and only the type chosen by the reader distinguishes them.
    /// </summary>
    private static void Write(Reborn_Push_Other_response instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Reborn_Push_Other_response))
        {
            ThrowUnexpectedSubtype(typeof(Reborn_Push_Other_response), instance.GetType());
        }
        long id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(id, dest);
        // Stored unknown fields are appended after id so they are not lost on re-encoding.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}

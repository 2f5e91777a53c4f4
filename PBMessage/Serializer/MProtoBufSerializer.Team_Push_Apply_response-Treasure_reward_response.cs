/*
 * Converts a set of team, title, tower, training and reward messages to and from the
 * protocol-buffer wire format through protobuf-net's ProtoWriter and ProtoReader, as paired Write
 * and Read overloads on a TypeModel. Each Write rejects a derived runtime type, writes its known
 * fields in field-number order, and then re-emits any unrecognised fields kept on the object. Each
 * Read loops over field headers until the reader reports the end, creates the target object only
 * when needed, and stores unknown field numbers as extension data so a later Write can reproduce
 * them. Nested PBMember, PBTeamInvite and PBPair values are handled by calling their own Write and
 * Read overloads inside sub-item brackets. Within each pair, Write and Read must use the same
 * field numbers and wire types, so any change to one side needs the same change on the other.
 */
using PBMessage;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Writes the optional member as field 1. When member is null, field 1 is left out entirely, so
    /// a reader sees the field as absent rather than as an empty nested message.
    /// </summary>
    private static void Write(Team_Push_Apply_response a, ProtoWriter b)
    {
        // The check compares exact runtime types rather than assignability, so an instance of a
        // subclass goes to TypeModel.ThrowUnexpectedSubtype instead of being written as if it were
        // the base type.
        if (((object) a).GetType() != typeof(Team_Push_Apply_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Apply_response), ((object) a).GetType());
        }
        PBMessage.PBMember member = a.member;
        if (member != null)
        {
            // Field 1 with WireType.String gives the header byte (1 << 3) | 2 = 0x0A. The nested
            // message's bytes follow it behind a length prefix.
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            // The token returned by StartSubItem is passed back to EndSubItem after the nested
            // Write, which lets the writer settle the length prefix for this one sub-message.
            SubItemToken key = ProtoWriter.StartSubItem(member, b);
            Write(member, b);
            ProtoWriter.EndSubItem(key, b);
        }
        // Fields that an earlier Read could not map to a known number were kept on the object.
        // They are appended after the known fields, so unrecognised data survives a
        // read-then-write round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The argument may be null or an existing instance. Fields found in the stream are merged into
    /// that instance, and the method never returns null.
    /// </summary>
    private static Team_Push_Apply_response Read(Team_Push_Apply_response a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Any positive value is the field number of the next field.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The instance is created only when a field is actually present. NoteObject
                // registers it with the reader before its contents are filled in.
                if (a == null)
                {
                    Team_Push_Apply_response instance = new Team_Push_Apply_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                // The current member is passed in, so if field 1 appears twice, the second
                // occurrence merges into the same PBMember instead of replacing it. This follows
                // protobuf's merge rule for embedded messages.
                PBMessage.PBMember type = a.member;
                SubItemToken token = ProtoReader.StartSubItem(b);
                PBMessage.PBMember member2 = Read(type, b);
                ProtoReader.EndSubItem(token, b);
                PBMessage.PBMember member = member2;
                // The member is assigned only when the result is non-null, so this step never
                // clears a member that is already set.
                if (member != null)
                {
                    a.member = member;
                }
            }
            else
            {
                // Any field number other than 1 is kept rather than skipped. For example, a field
                // 3 from a peer with a newer schema is stored here and written back out by Write.
                if (a == null)
                {
                    Team_Push_Apply_response local2 = new Team_Push_Apply_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        // A payload with no field headers at all reaches this point with a still null. A default
        // instance is then produced, so callers always get an object back.
        if (a == null)
        {
            Team_Push_Apply_response response5 = new Team_Push_Apply_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes id as a 64-bit varint at field 1, even when it is 0, so the field is always present
    /// on the wire. For example, id 300 becomes header 0x08 followed by 0xAC 0x02.
    /// </summary>
    private static void Write(Team_Push_Change_Leader_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Push_Change_Leader_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Change_Leader_response), ((object) a).GetType());
        }
        long id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Each occurrence of field 1 overwrites id, so if the field is repeated in the stream, the
    /// last value read wins.
    /// </summary>
    private static Team_Push_Change_Leader_response Read(Team_Push_Change_Leader_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Push_Change_Leader_response instance = new Team_Push_Change_Leader_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                long num2 = b.ReadInt64();
                a.id = num2;
            }
            else
            {
                if (a == null)
                {
                    Team_Push_Change_Leader_response local2 = new Team_Push_Change_Leader_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Push_Change_Leader_response response5 = new Team_Push_Change_Leader_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Uses the same layout as the change-leader message: a single int64 at field 1, always written
    /// and followed by any kept extension data.
    /// </summary>
    private static void Write(Team_Push_Del_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Push_Del_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Del_response), ((object) a).GetType());
        }
        long id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// An empty payload gives an instance whose id keeps its default value. A reader therefore
    /// cannot tell it apart from a stream that carried id explicitly as that default.
    /// </summary>
    private static Team_Push_Del_response Read(Team_Push_Del_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Push_Del_response instance = new Team_Push_Del_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                long num2 = b.ReadInt64();
                a.id = num2;
            }
            else
            {
                if (a == null)
                {
                    Team_Push_Del_response local2 = new Team_Push_Del_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Push_Del_response response5 = new Team_Push_Del_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes status as an int32 varint at field 1. A negative status, such as -1, is sign-extended
    /// and takes ten bytes on the wire.
    /// </summary>
    private static void Write(Team_Push_Follow_Change_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Push_Follow_Change_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Follow_Change_response), ((object) a).GetType());
        }
        int status = a.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(status, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads field 1 back as an int32, with the last occurrence winning. Every other field number
    /// goes to extension data.
    /// </summary>
    private static Team_Push_Follow_Change_response Read(Team_Push_Follow_Change_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Push_Follow_Change_response instance = new Team_Push_Follow_Change_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                int num2 = b.ReadInt32();
                a.status = num2;
            }
            else
            {
                if (a == null)
                {
                    Team_Push_Follow_Change_response local2 = new Team_Push_Follow_Change_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Push_Follow_Change_response response5 = new Team_Push_Follow_Change_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Has the same single-field int64 layout as the leader-change and delete messages, so their
    /// encoded bytes are interchangeable.
    /// </summary>
    private static void Write(Team_Push_Invite_Leader_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Push_Invite_Leader_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Invite_Leader_response), ((object) a).GetType());
        }
        long id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The instance is created lazily, as in the other single-field readers, and an empty stream
    /// still yields a default object.
    /// </summary>
    private static Team_Push_Invite_Leader_response Read(Team_Push_Invite_Leader_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Push_Invite_Leader_response instance = new Team_Push_Invite_Leader_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                long num2 = b.ReadInt64();
                a.id = num2;
            }
            else
            {
                if (a == null)
                {
                    Team_Push_Invite_Leader_response local2 = new Team_Push_Invite_Leader_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Push_Invite_Leader_response response5 = new Team_Push_Invite_Leader_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Mirrors the apply message, but the nested type is PBTeamInvite. A null invite leaves field 1
    /// out instead of writing an empty sub-message.
    /// </summary>
    private static void Write(Team_Push_Invite_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Push_Invite_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Invite_response), ((object) a).GetType());
        }
        PBTeamInvite invite = a.invite;
        if (invite != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken key = ProtoWriter.StartSubItem(invite, b);
            Write(invite, b);
            ProtoWriter.EndSubItem(key, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static Team_Push_Invite_response Read(Team_Push_Invite_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Push_Invite_response instance = new Team_Push_Invite_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                // The existing invite is handed to the nested Read, so a repeated field 1 merges
                // into one PBTeamInvite rather than creating a second one.
                PBTeamInvite type = a.invite;
                SubItemToken token = ProtoReader.StartSubItem(b);
                PBTeamInvite invite2 = Read(type, b);
                ProtoReader.EndSubItem(token, b);
                PBTeamInvite invite = invite2;
                if (invite != null)
                {
                    a.invite = invite;
                }
            }
            else
            {
                if (a == null)
                {
                    Team_Push_Invite_response local2 = new Team_Push_Invite_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Push_Invite_response response5 = new Team_Push_Invite_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes both fields every time, always in the order 1 then 2. For example, status 1 with
    /// role_id 5 encodes as 08 01 10 05.
    /// </summary>
    private static void Write(Team_Push_Status_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Push_Status_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Status_response), ((object) a).GetType());
        }
        int status = a.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(status, b);
        long role_id = a.role_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(role_id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fields are accepted in any order. A field missing from the stream leaves the instance's
    /// current value in place, which is the default for a freshly created instance.
    /// </summary>
    private static Team_Push_Status_response Read(Team_Push_Status_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Push_Status_response instance = new Team_Push_Status_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                int num2 = b.ReadInt32();
                a.status = num2;
            }
            else if (num == 2)
            {
                // Every branch repeats the lazy creation, because whichever field arrives first
                // has to create the instance.
                if (a == null)
                {
                    Team_Push_Status_response local2 = new Team_Push_Status_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                long num3 = b.ReadInt64();
                a.role_id = num3;
            }
            else
            {
                if (a == null)
                {
                    Team_Push_Status_response local3 = new Team_Push_Status_response();
                    ProtoReader.NoteObject(local3, b);
                    a = local3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Push_Status_response response5 = new Team_Push_Status_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes min_lv at field 1 and max_lv at field 2, both as int32 varints. No ordering between
    /// the two values is enforced here.
    /// </summary>
    private static void Write(Team_Push_Update_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Push_Update_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Update_response), ((object) a).GetType());
        }
        int min_lv = a.min_lv;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(min_lv, b);
        int max_lv = a.max_lv;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(max_lv, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static Team_Push_Update_response Read(Team_Push_Update_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // num2 is a scratch local shared by both branches. It is always assigned just before
            // use, so no value carries over from an earlier iteration.
            int num2;
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Push_Update_response instance = new Team_Push_Update_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                num2 = b.ReadInt32();
                a.min_lv = num2;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    Team_Push_Update_response local2 = new Team_Push_Update_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                num2 = b.ReadInt32();
                a.max_lv = num2;
            }
            else
            {
                if (a == null)
                {
                    Team_Push_Update_response local3 = new Team_Push_Update_response();
                    ProtoReader.NoteObject(local3, b);
                    a = local3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Push_Update_response response5 = new Team_Push_Update_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes floor and num as two int32 varints at fields 1 and 2. Both are always written, even
    /// when they are zero.
    /// </summary>
    private static void Write(Team_Tower_Of_BattleGod_Info_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Tower_Of_BattleGod_Info_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Tower_Of_BattleGod_Info_response), ((object) a).GetType());
        }
        int floor = a.floor;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(floor, b);
        int num2 = a.num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(num2, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads floor and num from fields 1 and 2. A field number that repeats overwrites the earlier
    /// value.
    /// </summary>
    private static Team_Tower_Of_BattleGod_Info_response Read(Team_Tower_Of_BattleGod_Info_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Tower_Of_BattleGod_Info_response instance = new Team_Tower_Of_BattleGod_Info_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                num2 = b.ReadInt32();
                a.floor = num2;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    Team_Tower_Of_BattleGod_Info_response local2 = new Team_Tower_Of_BattleGod_Info_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                num2 = b.ReadInt32();
                a.num = num2;
            }
            else
            {
                if (a == null)
                {
                    Team_Tower_Of_BattleGod_Info_response local3 = new Team_Tower_Of_BattleGod_Info_response();
                    ProtoReader.NoteObject(local3, b);
                    a = local3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Tower_Of_BattleGod_Info_response response5 = new Team_Tower_Of_BattleGod_Info_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Uses exactly the same field numbers and wire types as Team_Push_Update_response, so the
    /// bytes written for one can be parsed as the other.
    /// </summary>
    private static void Write(Team_Update_request a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Team_Update_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Team_Update_request), ((object) a).GetType());
        }
        int min_lv = a.min_lv;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(min_lv, b);
        int max_lv = a.max_lv;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(max_lv, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads min_lv and max_lv back from fields 1 and 2. Any other field number is kept as
    /// extension data.
    /// </summary>
    private static Team_Update_request Read(Team_Update_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                if (a == null)
                {
                    Team_Update_request instance = new Team_Update_request();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                num2 = b.ReadInt32();
                a.min_lv = num2;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    Team_Update_request local2 = new Team_Update_request();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                num2 = b.ReadInt32();
                a.max_lv = num2;
            }
            else
            {
                if (a == null)
                {
                    Team_Update_request local3 = new Team_Update_request();
                    ProtoReader.NoteObject(local3, b);
                    a = local3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Team_Update_request response5 = new Team_Update_request();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes two repeated PBPair lists. Each element is its own length-delimited field, not
    /// packed. A null or empty list writes nothing, so the reader sees the two cases the same way.
    /// </summary>
    private static void Write(title a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(title))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(title), ((object) a).GetType());
        }
        List<PBPair> has_got_title = a.has_got_title;
        if (has_got_title != null)
        {
            // The list enumerator is used directly. Changing the list while it is being written
            // makes MoveNext throw.
            List<PBPair>.Enumerator enumerator = has_got_title.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBPair pair = enumerator.Current;
                // Every element carries its own header: 0x0A for field 1 here, and 0x12 for field
                // 2 below.
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken key = ProtoWriter.StartSubItem(pair, b);
                Write(pair, b);
                ProtoWriter.EndSubItem(key, b);
            }
        }
        List<PBPair> targetData = a.targetData;
        if (targetData != null)
        {
            List<PBPair>.Enumerator enumerator2 = targetData.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                PBMessage.PBPair pair2 = enumerator2.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(pair2, b);
                Write(pair2, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the two repeated PBPair fields, appending each element in the order it appears in the
    /// stream.
    /// </summary>
    private static title Read(title a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    title instance = new title();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                // Elements are added to the list already held by the instance when there is one,
                // otherwise to a newly created list.
                List<PBPair> has_got_title = a.has_got_title ?? new List<PBPair>();
                // FieldNumber records the field that was just read, so the inner loop continues
                // only while the next header has that same number.
                int fieldNumber = b.FieldNumber;
                // The outer loop has already consumed the first element's header.
                // TryReadFieldHeader consumes the next header only when it matches; otherwise it
                // leaves that header for the outer loop. For example, the field sequence 1,1,2,1
                // reads two items here, then the field 2 branch, then this branch again.
                do
                {
                    List<PBPair> list = has_got_title;
                    SubItemToken pair2 = ProtoReader.StartSubItem(b);
                    // Each element is read starting from null, so every PBPair is a new object and
                    // never merges with an earlier element.
                    PBPair item = Read((PBPair) null, b);
                    ProtoReader.EndSubItem(pair2, b);
                    list.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    title local2 = new title();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                // Field 2 follows the same pattern as field 1, reading consecutive field-2
                // elements until a different field number appears.
                List<PBPair> targetData = a.targetData ?? new List<PBPair>();
                int num3 = b.FieldNumber;
                do
                {
                    List<PBPair> list2 = targetData;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    PBPair pair = Read((PBPair) null, b);
                    ProtoReader.EndSubItem(token, b);
                    list2.Add(pair);
                }
                while (b.TryReadFieldHeader(num3));
            }
            else
            {
                if (a == null)
                {
                    title local3 = new title();
                    ProtoReader.NoteObject(local3, b);
                    a = local3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            title title5 = new title();
            ProtoReader.NoteObject(title5, b);
            a = title5;
        }
        return a;
    }

    /// <summary>
    /// Writes top_reward_id as an int32 varint at field 1, even when it is 0.
    /// </summary>
    private static void Write(top_reward_request a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(top_reward_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(top_reward_request), ((object) a).GetType());
        }
        int top_reward_id = a.top_reward_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(top_reward_id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads top_reward_id from field 1, with the last occurrence winning. An empty stream yields a
    /// default instance.
    /// </summary>
    private static top_reward_request Read(top_reward_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    top_reward_request instance = new top_reward_request();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                int num2 = b.ReadInt32();
                a.top_reward_id = num2;
            }
            else
            {
                if (a == null)
                {
                    top_reward_request local2 = new top_reward_request();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            top_reward_request response5 = new top_reward_request();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes floorId as an int32 varint at field 1. Unlike the team tower message, it carries no
    /// second field.
    /// </summary>
    private static void Write(tower_info_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(tower_info_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(tower_info_response), ((object) a).GetType());
        }
        int floorId = a.floorId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(floorId, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads floorId back from field 1. Any other field number is kept on the instance for
    /// re-emission.
    /// </summary>
    private static tower_info_response Read(tower_info_response a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    tower_info_response instance = new tower_info_response();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                int num2 = b.ReadInt32();
                a.floorId = num2;
            }
            else
            {
                if (a == null)
                {
                    tower_info_response local2 = new tower_info_response();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            tower_info_response response5 = new tower_info_response();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// The id here is an int32, unlike the int64 ids in the team messages, so it cannot carry a
    /// value outside the 32-bit range.
    /// </summary>
    private static void Write(Train_save_request a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Train_save_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Train_save_request), ((object) a).GetType());
        }
        int id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads id with ReadInt32 to match the int32 written by the Write overload, so both sides
    /// agree on the width.
    /// </summary>
    private static Train_save_request Read(Train_save_request a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Train_save_request instance = new Train_save_request();
                    ProtoReader.NoteObject(instance, b);
                    a = instance;
                }
                int num2 = b.ReadInt32();
                a.id = num2;
            }
            else
            {
                if (a == null)
                {
                    Train_save_request local2 = new Train_save_request();
                    ProtoReader.NoteObject(local2, b);
                    a = local2;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            Train_save_request response5 = new Train_save_request();
            ProtoReader.NoteObject(response5, b);
            a = response5;
        }
        return a;
    }

    /// <summary>
    /// Writes the repeated items as one length-delimited field 1 per PBPair, then mark at field 2.
    /// </summary>
    private static void Write(Treasure_reward_response a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof(Treasure_reward_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Treasure_reward_response), ((object) a).GetType());
        }
        // A null items list simply writes no field-1 entries, and the method goes straight on to
        // mark.
        List<PBMessage.PBPair> items = a.items;
        if (items != null)
        {
            List<PBMessage.PBPair>.Enumerator enumerator = items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBPair pair = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken key = ProtoWriter.StartSubItem(pair, b);
                Write(pair, b);
                ProtoWriter.EndSubItem(key, b);
            }
        }
        // mark is always written after all the items, even when there are none. For example, no
        // items with mark 0 encodes as just 10 00.
        int mark = a.mark;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(mark, b);
        // Any kept unknown fields come last, after mark, which matches the order used by every
        // other Write here.
        ProtoWriter.AppendExtensionData(a, b);
    }
}

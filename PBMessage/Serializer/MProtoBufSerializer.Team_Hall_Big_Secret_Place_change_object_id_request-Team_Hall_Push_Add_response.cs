// automatically generated, do not modify

using System;
using ProtoBuf.Meta;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Serializers;

public sealed partial class MProtoBufSerializer : TypeModel{

    /// <summary>
    /// Deserializes a change-object-id request from the reader's current message. When the caller
    /// passes an instance, incoming fields are merged into it. When the caller passes null, an
    /// object is created on the first field and always exists by the end.
    /// </summary>
    private static global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request Read(global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        // ReadFieldHeader returns the next field number, and 0 once the current message or
        // sub-item is exhausted, so the loop stops at the message boundary. Fields may arrive in
        // any order and may repeat; a repeated scalar simply overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The object is made on the first field seen. NoteObject registers it with the
                    // reader at once, before any field is stored, so protobuf-net's reference
                    // tracking knows it from the moment it exists.
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request(); ProtoReader.NoteObject(instance, source); }
                    // Field 1 is a varint. For example, the bytes 08 2A give header 0x08 (field 1,
                    // wire type 0) and id 42.
                    instance.id = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request(); ProtoReader.NoteObject(instance, source); }
                    // Any field number other than 1 is kept as extension data on the instance
                    // rather than dropped, so a later Write of the same object can append it back
                    // out.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message never enters the loop, yet still returns a fresh, registered object, so
        // callers never get null from this method.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Serializes the change-object-id response as a single varint field 1 followed by any
    /// preserved extension data.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response instance, global::ProtoBuf.ProtoWriter dest)
        {
        // Only the exact type is accepted; a derived type throws here, because this writer knows
        // nothing of any extra members it may carry.
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response), instance.GetType());
        int num = instance.id;
        // id is written unconditionally, including 0: id 0 still produces the two bytes 08 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Negative ids are legal, but as a varint int32 they are sign-extended to 64 bits and take
        // ten bytes. For example, -1 becomes 08 followed by nine FF bytes and a final 01.
        ProtoWriter.WriteInt32(num, dest);
            // Extension data goes last, after the known fields, so unknown fields captured by Read
            // are re-emitted after id.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Mirror of the writer above: field 1 goes into id and every other field is kept as extension
    /// data.
    /// </summary>
    private static global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response Read(global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        // As in every reader here, a header of 0 ends the loop, so a nested call stops at its own
        // sub-item's end, not the outer stream's.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response(); ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Guarantees a non-null result even for a zero-length response.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Writes the create request's type as varint field 1. Like the other request writers, it
    /// always emits the field, even when type is 0.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Create_request instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Create_request)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Create_request), instance.GetType());
        int num = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads field 1 into type; any other field is preserved as extension data on the instance.
    /// </summary>
    private static global::PBMessage.Team_Hall_Create_request Read(global::PBMessage.Team_Hall_Create_request instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Create_request(); ProtoReader.NoteObject(instance, source); }
                    instance.type = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Create_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Ensures an empty create request still yields a registered object.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Create_request(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Serializes the create response, whose only known field is a nested PBTeam message.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Create_response instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Create_response)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Create_response), instance.GetType());
        global::PBMessage.PBTeam ret;
        // A null teamInfo writes nothing for field 1, so a reader leaves teamInfo as it was, which
        // is null on a fresh object.
        if(null != (ret = instance.teamInfo))
        {
            // WireType.String is protobuf's length-delimited type, so the header byte is 0x0A (1
            // << 3 | 2).
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem opens a length-prefixed frame, and EndSubItem fixes its length once the
            // PBTeam overload of Write has emitted the nested fields. The two calls must stay
            // paired around that Write, using the token returned here.
            SubItemToken token = ProtoWriter.StartSubItem(ret, dest);
            Write(ret, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads the create response; field 1 is a nested PBTeam message read inside a sub-item frame.
    /// </summary>
    private static global::PBMessage.Team_Hall_Create_response Read(global::PBMessage.Team_Hall_Create_response instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Create_response(); ProtoReader.NoteObject(instance, source); }
                    // The current teamInfo is handed to the PBTeam overload of Read. If field 1
                    // appears twice, or the caller supplied a populated instance, the later data
                    // is read into the existing team rather than into a new object.
                    PBMessage.PBTeam _teamInfo_ = instance.teamInfo;
                    SubItemToken token;
                    PBMessage.PBTeam ret;

                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read's loop ends at the sub-message boundary.
                    // EndSubItem then restores the outer limit; skipping either call would
                    // misalign every field that follows.
                    token = ProtoReader.StartSubItem(source);
                    ret = Read(_teamInfo_, source);
                    ProtoReader.EndSubItem(token, source);
                    PBMessage.PBTeam _obj;
                    // The result is stored only when non-null, so a null return leaves the current
                    // teamInfo in place.
                    if(null != (_obj = ret))
                    {
                        instance.teamInfo = _obj;
                    }
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Create_response(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields at all, the response comes back with teamInfo unset.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Create_response(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Writes the force-leave request with otherId as a 64-bit varint in field 1, always emitted.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Force_Leave_request instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Force_Leave_request)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Force_Leave_request), instance.GetType());
        long num = instance.otherId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt64 uses plain varint encoding; for example, otherId 300 is written as 08 AC 02.
        ProtoWriter.WriteInt64(num, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    private static global::PBMessage.Team_Hall_Force_Leave_request Read(global::PBMessage.Team_Hall_Force_Leave_request instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Force_Leave_request(); ProtoReader.NoteObject(instance, source); }
                    // ReadInt64 reads the full 64-bit value, matching WriteInt64 on the writing
                    // side; reading it as int32 would not handle values above the 32-bit range.
                    instance.otherId = source.ReadInt64();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Force_Leave_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Force_Leave_request(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Serializes the team-info response, whose field 1 holds an optional nested PBTeam stored in
    /// team.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Get_TeamInfo_response instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Get_TeamInfo_response)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Get_TeamInfo_response), instance.GetType());
        global::PBMessage.PBTeam ret;
        if(null != (ret = instance.team))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(ret, dest);
            // Overload resolution on ret's declared type selects the PBTeam writer for the nested
            // body.
            Write(ret, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Follows the same pattern as the create response reader, but the nested message is stored in
    /// team.
    /// </summary>
    private static global::PBMessage.Team_Hall_Get_TeamInfo_response Read(global::PBMessage.Team_Hall_Get_TeamInfo_response instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_TeamInfo_response(); ProtoReader.NoteObject(instance, source); }
                    PBMessage.PBTeam _team_ = instance.team;
                    SubItemToken token;
                    PBMessage.PBTeam ret;

                    token = ProtoReader.StartSubItem(source);
                    // Passing _team_, which may be null, lets the PBTeam overload either fill the
                    // existing team or produce a new one.
                    ret = Read(_team_, source);
                    ProtoReader.EndSubItem(token, source);
                    PBMessage.PBTeam _obj;
                    if(null != (_obj = ret))
                    {
                        instance.team = _obj;
                    }
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Get_TeamInfo_response(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_TeamInfo_response(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Writes both fields of the get-teams request in field-number order, 1 then 2, each
    /// unconditionally.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Get_Teams_request instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Get_Teams_request)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Get_Teams_request), instance.GetType());
        int num = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.action;
        // Header 0x10 is field 2 with wire type 0. For example, type 1 and action 3 encode as 08
        // 01 10 03.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads type from field 1 and action from field 2. Either may be absent, which leaves the
    /// instance's existing value (0 on a new object).
    /// </summary>
    private static global::PBMessage.Team_Hall_Get_Teams_request Read(global::PBMessage.Team_Hall_Get_Teams_request instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_request(); ProtoReader.NoteObject(instance, source); }
                    instance.type = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_request(); ProtoReader.NoteObject(instance, source); }
                    instance.action = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_request(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Serializes the get-teams response: a repeated PBTeam list in field 1, two int32 values in
    /// fields 2 and 3, and a single nested PBTeam in field 4. Unlike the request writers, this
    /// writer skips its int fields when they are 0.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Get_Teams_response instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Get_Teams_response)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Get_Teams_response), instance.GetType());
        global::PBMessage.PBTeam val;
        var tesms = instance.tesms;
        // A null list writes nothing. An empty list writes nothing too, because the loop body
        // never runs.
        if(null != tesms)
        {
            foreach (var t in tesms)
            {
                // Each element gets its own field-1 header and length-prefixed frame, so three
                // teams produce three separate 0x0A-tagged entries rather than one combined block.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken stoken = ProtoWriter.StartSubItem(t, dest);
                // Elements are written in list order, and the reader appends them in the order
                // they arrive.
                Write(t, dest);
                ProtoWriter.EndSubItem(stoken, dest);
            }
        }
        int num = instance.times;
        // times is omitted when 0, and a reader then keeps its own value, which is 0 on a freshly
        // created object. For example, times 5 writes 10 05, while times 0 writes nothing.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.boss_id;
        // The same rule applies to boss_id: header 0x18 (field 3, varint) is written only when the
        // value is non-zero.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        // The single team goes in field 4 with header 0x22 (4 << 3 | 2), after the scalar fields.
        if(null != (val = instance.team))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads the get-teams response. Field 1 is the repeated team list, fields 2 and 3 are plain
    /// varints, field 4 is a nested team, and anything else becomes extension data.
    /// </summary>
    private static global::PBMessage.Team_Hall_Get_Teams_response Read(global::PBMessage.Team_Hall_Get_Teams_response instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_response(); ProtoReader.NoteObject(instance, source); }
                    List<PBMessage.PBTeam> _tesms_ = instance.tesms;
                    if(_tesms_ == null) _tesms_ = new List<global::PBMessage.PBTeam>();
                    // The current field number is saved so the do-while below can keep consuming
                    // entries for as long as the next header repeats it.
                    int num2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token;
                        PBMessage.PBTeam ret;

                        token = ProtoReader.StartSubItem(source);
                        // Each list entry is read with null, so the PBTeam overload builds a
                        // separate object per element instead of merging into an earlier one.
                        ret = Read((PBMessage.PBTeam)null, source);
                        ProtoReader.EndSubItem(token, source);
                        _tesms_.Add(ret);
                    }while (source.TryReadFieldHeader(num2));
                    break;
                case 2:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_response(); ProtoReader.NoteObject(instance, source); }
                    // A varint for field 2 overwrites times; if the field appears twice, the last
                    // value wins.
                    instance.times = source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_response(); ProtoReader.NoteObject(instance, source); }
                    // boss_id is read the same way from field 3.
                    instance.boss_id = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_response(); ProtoReader.NoteObject(instance, source); }
                    // Field 4 follows the same merge rule as the other nested readers: the
                    // existing team is handed to Read, and only a non-null result replaces it.
                    PBMessage.PBTeam _team2_ = instance.team;
                    SubItemToken token2;
                    PBMessage.PBTeam ret2;

                    token2 = ProtoReader.StartSubItem(source);
                    ret2 = Read(_team2_, source);
                    ProtoReader.EndSubItem(token2, source);
                    PBMessage.PBTeam _obj2;
                    if(null != (_obj2 = ret2))
                    {
                        instance.team = _obj2;
                    }
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_response(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message returns a registered object whose list, counters and team are left at
        // their defaults.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Get_Teams_response(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Writes the handle-invite request with teamId in field 1 and type in field 2, both always
    /// emitted as varint int32.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Handle_Invite_request instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Handle_Invite_request)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Handle_Invite_request), instance.GetType());
        int num = instance.teamId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads teamId and type by field number, so their order on the wire does not matter.
    /// </summary>
    private static global::PBMessage.Team_Hall_Handle_Invite_request Read(global::PBMessage.Team_Hall_Handle_Invite_request instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Handle_Invite_request(); ProtoReader.NoteObject(instance, source); }
                    instance.teamId = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Handle_Invite_request(); ProtoReader.NoteObject(instance, source); }
                    instance.type = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Handle_Invite_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Ensures a non-null result for an empty handle-invite request.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Handle_Invite_request(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Serializes the handle-invite response's optional nested teamInfo in field 1.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Handle_Invite_response instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Handle_Invite_response)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Handle_Invite_response), instance.GetType());
        global::PBMessage.PBTeam ret;
        if(null != (ret = instance.teamInfo))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(ret, dest);
            Write(ret, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads the handle-invite response, merging a nested field 1 into any existing teamInfo.
    /// </summary>
    private static global::PBMessage.Team_Hall_Handle_Invite_response Read(global::PBMessage.Team_Hall_Handle_Invite_response instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Handle_Invite_response(); ProtoReader.NoteObject(instance, source); }
                    PBMessage.PBTeam _teamInfo_ = instance.teamInfo;
                    SubItemToken token;
                    PBMessage.PBTeam ret;

                    token = ProtoReader.StartSubItem(source);
                    ret = Read(_teamInfo_, source);
                    ProtoReader.EndSubItem(token, source);
                    PBMessage.PBTeam _obj;
                    if(null != (_obj = ret))
                    {
                        instance.teamInfo = _obj;
                    }
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Handle_Invite_response(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields present, teamInfo stays unset on the returned object.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Handle_Invite_response(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Writes the invite request with otherId as a 64-bit varint in field 1 and inviteType as a
    /// 32-bit varint in field 2. These widths must match the ReadInt64 and ReadInt32 calls in the
    /// reader.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Invite_request instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Invite_request)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Invite_request), instance.GetType());
        long num = instance.otherId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num, dest);
        int num2 = instance.inviteType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    private static global::PBMessage.Team_Hall_Invite_request Read(global::PBMessage.Team_Hall_Invite_request instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Invite_request(); ProtoReader.NoteObject(instance, source); }
                    // Field 1 is read as 64-bit, matching WriteInt64 above.
                    instance.otherId = source.ReadInt64();
                    break;
                case 2:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Invite_request(); ProtoReader.NoteObject(instance, source); }
                    // Field 2 is read as 32-bit, matching WriteInt32 above.
                    instance.inviteType = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Invite_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Invite_request(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Writes the match request's action as varint field 1, always emitted, even when action is 0.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Match_request instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Match_request)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Match_request), instance.GetType());
        int num = instance.action;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads action from field 1; any other field is preserved as extension data.
    /// </summary>
    private static global::PBMessage.Team_Hall_Match_request Read(global::PBMessage.Team_Hall_Match_request instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Match_request(); ProtoReader.NoteObject(instance, source); }
                    instance.action = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Match_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Match_request(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Serializes the match response's optional nested team in field 1.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Match_response instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Match_response)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Match_response), instance.GetType());
        global::PBMessage.PBTeam ret;
        if(null != (ret = instance.team))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(ret, dest);
            Write(ret, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Reads the match response with the same sub-item framing and non-null store rule as the other
    /// team readers.
    /// </summary>
    private static global::PBMessage.Team_Hall_Match_response Read(global::PBMessage.Team_Hall_Match_response instance, global::ProtoBuf.ProtoReader source)
        {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) { instance = new global::PBMessage.Team_Hall_Match_response(); ProtoReader.NoteObject(instance, source); }
                    PBMessage.PBTeam _team_ = instance.team;
                    SubItemToken token;
                    PBMessage.PBTeam ret;

                    token = ProtoReader.StartSubItem(source);
                    ret = Read(_team_, source);
                    ProtoReader.EndSubItem(token, source);
                    PBMessage.PBTeam _obj;
                    if(null != (_obj = ret))
                    {
                        instance.team = _obj;
                    }
                    break;
                default:
                    if (instance == null) { instance = new global::PBMessage.Team_Hall_Match_response(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty match response returns a registered object with team unset.
        if(instance == null) { instance = new global::PBMessage.Team_Hall_Match_response(); ProtoReader.NoteObject(instance, source); }
        return instance;
        }
    /// <summary>
    /// Serializes the push-add response, whose field 1 is a nested PBMember rather than a PBTeam.
    /// </summary>
    private static void Write(global::PBMessage.Team_Hall_Push_Add_response instance, global::ProtoBuf.ProtoWriter dest)
        {
        if(instance.GetType() != typeof(global::PBMessage.Team_Hall_Push_Add_response)) TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Team_Hall_Push_Add_response), instance.GetType());
        global::PBMessage.PBMember ret;
        // When member is null, only whatever extension data the instance holds is written.
        if(null != (ret = instance.member))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(ret, dest);
            // Overload resolution picks the Write that takes PBMember from ret's declared type, so
            // changing ret's type changes which nested writer runs.
            Write(ret, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
            // Unknown fields captured earlier on this instance are appended after member.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
}

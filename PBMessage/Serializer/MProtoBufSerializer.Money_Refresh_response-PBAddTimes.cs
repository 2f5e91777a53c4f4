/*
 * Converts a set of message types to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write overload and one static Read overload per
 * type, chosen by the static type of the argument. Each writer checks the exact runtime type,
 * emits each field as a header followed by its value, nests sub-messages between StartSubItem and
 * EndSubItem, and ends with any stored extension data. Each reader loops over field headers until
 * ReadFieldHeader returns 0, creates its target only when it first needs one, and stores
 * unrecognised fields as extension data so a later Write can emit them again. The field number and
 * wire type used in a Write must match the branch that handles that number in the matching Read,
 * or a round trip lands values in extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : TypeModel
{
    #region Writers
    /// <summary>
    /// Writes items as repeated field 1, then from as field 2, then any extension data, in that
    /// order.
    /// </summary>
    private static void Write(PBMessage.Money_Refresh_response message, ProtoWriter writer)
    {
        // Compares exact runtime types, so a subclass instance throws instead of having its extra
        // members silently dropped. A null message throws NullReferenceException from GetType, so
        // callers must pass an instance.
        if (((object)message).GetType() != typeof(PBMessage.Money_Refresh_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Money_Refresh_response), ((object)message).GetType());
        List<PBMessage.PBPair> items = message.items;
        // A null list and an empty list both write nothing, so a reader cannot tell the two apart.
        if (items != null)
        {
            // Uses the List<T> struct enumerator inside try/finally, so the enumerator is disposed
            // even if a nested write throws. Changing the list while it is being written makes
            // MoveNext throw InvalidOperationException.
            List<PBMessage.PBPair>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PBMessage.PBPair item = enumerator.Current;
                    // Each element gets its own header, so the list goes out as repeated, unpacked
                    // entries. For field 1 with the length-delimited wire type, the key byte is
                    // (1<<3)|2 = 0x0A.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens a length-delimited block and returns a token that
                    // EndSubItem must receive. The nested Write has to run completely between the
                    // two calls, so the block's length covers exactly the item's bytes.
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    MProtoBufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // from is written even when it is 0, so the reader always sees field 2.
        int from = message.from;
        // Key byte for field 2 as a varint is (2<<3)|0 = 0x10. For from = 300, the bytes are 0x10
        // 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(from, writer);
        // Emits fields that an earlier Read did not recognise and kept on this message. They come
        // after the known fields.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes one optional nested message, infos, as field 1, followed by any extension data.
    /// </summary>
    private static void Write(PBMessage.Move_broad_response message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.Move_broad_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Move_broad_response), ((object)message).GetType());
        PBMessage.SceneSpriteMove infos = message.infos;
        // When infos is null, field 1 is left out entirely. A reader then keeps whatever infos
        // value its target already had.
        if (infos != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)infos, writer);
            MProtoBufSerializer.Write(infos, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes the single int field time as field 1, then extension data.
    /// </summary>
    private static void Write(PBMessage.New_online_time_response message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.New_online_time_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.New_online_time_response), ((object)message).GetType());
        // Written even when it is zero. For time = 0 the output is 0x08 0x00.
        int time = message.time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(time, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes the single int field type as field 1, then extension data.
    /// </summary>
    private static void Write(PBMessage.Off_Line_Exp_Get_request message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.Off_Line_Exp_Get_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Off_Line_Exp_Get_request), ((object)message).GetType());
        // Always written, with no zero check, unlike dup_id and role_id elsewhere in this class.
        int type = message.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes time as field 1, using the same layout as New_online_time_response but for a separate
    /// message type.
    /// </summary>
    private static void Write(PBMessage.Off_Line_Exp_response message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.Off_Line_Exp_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Off_Line_Exp_response), ((object)message).GetType());
        int time = message.time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(time, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes scene as field 1 and sceneOnlyId as field 2. Both are always written, so two headers
    /// are present even when both values are 0.
    /// </summary>
    private static void Write(PBMessage.OnEnterScene_request message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.OnEnterScene_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.OnEnterScene_request), ((object)message).GetType());
        int scene = message.scene;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(scene, writer);
        int sceneOnlyId = message.sceneOnlyId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sceneOnlyId, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes scene, sceneOnlyId and dup_type unconditionally as fields 1 to 3. dup_id goes out as
    /// field 4 only when it is nonzero.
    /// </summary>
    private static void Write(PBMessage.OnEnterScene_response message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.OnEnterScene_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.OnEnterScene_response), ((object)message).GetType());
        int scene = message.scene;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(scene, writer);
        int sceneOnlyId = message.sceneOnlyId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sceneOnlyId, writer);
        // dup_type is written even when it is 0. Only dup_id below has a zero check.
        int dupType = message.dup_type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dupType, writer);
        int dupId = message.dup_id;
        // A dup_id of 0 produces no bytes. The reader then leaves dup_id at the value its target
        // already held, which for a new instance is whatever the constructor sets.
        if (dupId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dupId, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes the field 1 header itself, then the numeric code of the enum value. There is no type
    /// check here because the argument is a value, not an object.
    /// </summary>
    private static void Write(PBMessage.OptionUserType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Maps each member to its wire number with explicit comparisons, so the numbers 0 to 3 are
        // fixed here rather than taken from the enum's underlying values. Any other value reaches
        // ThrowEnumException after the header has already been written.
        if (value == PBMessage.OptionUserType.Name)
            ProtoWriter.WriteInt32(0, writer);
        else if (value == PBMessage.OptionUserType.DupName)
            ProtoWriter.WriteInt32(1, writer);
        else if (value == PBMessage.OptionUserType.TaskName)
            ProtoWriter.WriteInt32(2, writer);
        else if (value == PBMessage.OptionUserType.ShopName)
            ProtoWriter.WriteInt32(3, writer);
        else
            ProtoWriter.ThrowEnumException(writer, (object)value);
    }
    /// <summary>
    /// Writes rage as field 1, openLeaer as a boolean in field 2, and each leaderBean element as
    /// its own field 3 sub-message.
    /// </summary>
    private static void Write(PBMessage.PBActivity_InfoSave message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.PBActivity_InfoSave))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBActivity_InfoSave), ((object)message).GetType());
        int rage = message.rage;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rage, writer);
        bool openLeader = message.openLeaer;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // A boolean goes out as a varint, 0 or 1, and is always written.
        ProtoWriter.WriteBoolean(openLeader, writer);
        List<PBMessage.PBDevilLeaderBean> leaderBeans = message.leaderBean;
        if (leaderBeans != null)
        {
            // Same disposal and modification rules as the other list loops in this class.
            List<PBMessage.PBDevilLeaderBean>.Enumerator enumerator = leaderBeans.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PBMessage.PBDevilLeaderBean item = enumerator.Current;
                    // Key byte for field 3, length-delimited, is (3<<3)|2 = 0x1A.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    MProtoBufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes rank, name, value and role_id as fields 1 to 4. name is skipped when null and role_id
    /// when zero.
    /// </summary>
    private static void Write(PBMessage.PBActRank message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.PBActRank))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBActRank), ((object)message).GetType());
        int rank = message.rank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rank, writer);
        string name = message.name;
        // Only null is skipped. An empty string is still written, as a header followed by a zero
        // length.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        // value is always written, even when 0.
        int value = message.value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        // role_id is a 64-bit varint. Zero is left off the wire, so readers keep their existing
        // value for it.
        long roleId = message.role_id;
        if (roleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes min and max as fields 1 and 2, each reward element as a field 3 sub-message, and id
    /// as field 4, in ascending field order.
    /// </summary>
    private static void Write(PBMessage.PBActRankConfig message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.PBActRankConfig))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBActRankConfig), ((object)message).GetType());
        int min = message.min;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(min, writer);
        // max is written even when it is smaller than min. No relation between the two is checked
        // here.
        int max = message.max;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(max, writer);
        List<PBMessage.PBPair> rewards = message.reward;
        if (rewards != null)
        {
            List<PBMessage.PBPair>.Enumerator enumerator = rewards.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PBMessage.PBPair item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    MProtoBufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // id comes after the reward list, so on the wire it follows every field 3 entry.
        int id = message.id;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Writes two optional PBPair sub-messages as fields 1 and 2 and the addTimesTodayNum list as
    /// repeated field 3. This message has no plain numeric fields.
    /// </summary>
    private static void Write(PBMessage.PBAddTimes message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(PBMessage.PBAddTimes))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.PBAddTimes), ((object)message).GetType());
        PBMessage.PBPair addTimesGold = message.addTimesGold;
        // A single token variable serves every sub-item in this method. That works because each
        // StartSubItem/EndSubItem pair is closed before the next one opens.
        SubItemToken token;
        if (addTimesGold != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            token = ProtoWriter.StartSubItem((object)addTimesGold, writer);
            MProtoBufSerializer.Write(addTimesGold, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // A null addTimesExp is skipped regardless of whether addTimesGold was written.
        PBMessage.PBPair addTimesExp = message.addTimesExp;
        if (addTimesExp != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem((object)addTimesExp, writer);
            MProtoBufSerializer.Write(addTimesExp, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<PBMessage.PBPair> addTimesTodayNum = message.addTimesTodayNum;
        if (addTimesTodayNum != null)
        {
            // Each element gets its own field 3 header, the same as the other repeated fields in
            // this class.
            List<PBMessage.PBPair>.Enumerator enumerator = addTimesTodayNum.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PBMessage.PBPair item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    token = ProtoWriter.StartSubItem((object)item, writer);
                    MProtoBufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    #endregion

    #region Readers
    /// <summary>
    /// Fills message when one is passed, otherwise creates it on the first field or at the end, and
    /// returns it. Fields are handled in whatever order they appear on the wire, not in
    /// field-number order.
    /// </summary>
    private static PBMessage.Money_Refresh_response Read(PBMessage.Money_Refresh_response message, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is a field number to dispatch on.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // Created lazily in each branch, so a caller-supplied instance is filled in place.
                // NoteObject registers the new instance with the reader before any of its fields
                // are read.
                if (message == null)
                {
                    PBMessage.Money_Refresh_response created = new PBMessage.Money_Refresh_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                List<PBMessage.PBPair> items = message.items;
                if (items == null)
                    items = new List<PBMessage.PBPair>();
                // The current field number is saved so the do/while can take in consecutive
                // entries of the same field in one pass. TryReadFieldHeader consumes the next
                // header only if it matches, and otherwise leaves it for the outer loop. Three
                // adjacent field 1 entries are read in one pass, while a field 2 between them
                // splits them into two passes through this branch.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PBMessage.PBPair> target = items;
                    // Opens the item's length-delimited block so the nested Read stops at the
                    // item's end rather than the message's end.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read build a fresh PBPair for every entry
                    // instead of merging into an existing one.
                    PBMessage.PBPair item = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 2)
            {
                if (message == null)
                {
                    PBMessage.Money_Refresh_response created = new PBMessage.Money_Refresh_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // If field 2 appears more than once, each read overwrites the last, so the final
                // value wins.
                int from = reader.ReadInt32();
                message.from = from;
            }
            else
            {
                // Any field number other than 1 or 2 is kept as extension data on the message, so
                // Write can emit it again unchanged.
                if (message == null)
                {
                    PBMessage.Money_Refresh_response created = new PBMessage.Money_Refresh_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // Reached when the input held no fields at all. The method still returns a new, empty
        // instance rather than null.
        if (message == null)
        {
            PBMessage.Money_Refresh_response created = new PBMessage.Money_Refresh_response();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads field 1 into infos by merging into any infos instance the message already holds. Other
    /// fields become extension data.
    /// </summary>
    private static PBMessage.Move_broad_response Read(PBMessage.Move_broad_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.Move_broad_response created = new PBMessage.Move_broad_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // The existing infos, which may be null, is handed to the nested Read. A second
                // field 1 occurrence therefore merges into the first instead of replacing it.
                PBMessage.SceneSpriteMove existing = message.infos;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                PBMessage.SceneSpriteMove readValue = MProtoBufSerializer.Read(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                PBMessage.SceneSpriteMove infos = readValue;
                // The result is assigned only when it is non-null, so a null result leaves the
                // current infos untouched.
                if (infos != null)
                    message.infos = infos;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.Move_broad_response created = new PBMessage.Move_broad_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // An input with no fields still yields a new instance.
        if (message == null)
        {
            PBMessage.Move_broad_response created = new PBMessage.Move_broad_response();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads field 1 into time and stores every other field as extension data.
    /// </summary>
    private static PBMessage.New_online_time_response Read(PBMessage.New_online_time_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.New_online_time_response created = new PBMessage.New_online_time_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // Reads a varint as a 32-bit int. A repeated field 1 overwrites the earlier value.
                int time = reader.ReadInt32();
                message.time = time;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.New_online_time_response created = new PBMessage.New_online_time_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        if (message == null)
        {
            PBMessage.New_online_time_response created = new PBMessage.New_online_time_response();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads field 1 into type. Every other field number goes to extension data.
    /// </summary>
    private static PBMessage.Off_Line_Exp_Get_request Read(PBMessage.Off_Line_Exp_Get_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.Off_Line_Exp_Get_request created = new PBMessage.Off_Line_Exp_Get_request();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int type = reader.ReadInt32();
                message.type = type;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.Off_Line_Exp_Get_request created = new PBMessage.Off_Line_Exp_Get_request();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        if (message == null)
        {
            PBMessage.Off_Line_Exp_Get_request created = new PBMessage.Off_Line_Exp_Get_request();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads field 1 into time, with the same structure as the New_online_time_response reader.
    /// </summary>
    private static PBMessage.Off_Line_Exp_response Read(PBMessage.Off_Line_Exp_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.Off_Line_Exp_response created = new PBMessage.Off_Line_Exp_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int time = reader.ReadInt32();
                message.time = time;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.Off_Line_Exp_response created = new PBMessage.Off_Line_Exp_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        if (message == null)
        {
            PBMessage.Off_Line_Exp_response created = new PBMessage.Off_Line_Exp_response();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads scene from field 1 and sceneOnlyId from field 2. Each assignment overwrites any
    /// previous value, including one already set on a caller-supplied instance.
    /// </summary>
    private static PBMessage.OnEnterScene_request Read(PBMessage.OnEnterScene_request message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_request created = new PBMessage.OnEnterScene_request();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int scene = reader.ReadInt32();
                message.scene = scene;
            }
            else if (num == 2)
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_request created = new PBMessage.OnEnterScene_request();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int sceneOnlyId = reader.ReadInt32();
                message.sceneOnlyId = sceneOnlyId;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_request created = new PBMessage.OnEnterScene_request();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // Unknown fields are kept rather than skipped, so they survive a read followed by
                // a write.
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        if (message == null)
        {
            PBMessage.OnEnterScene_request created = new PBMessage.OnEnterScene_request();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads fields 1 to 4 into scene, sceneOnlyId, dup_type and dup_id. Any other field number
    /// becomes extension data.
    /// </summary>
    private static PBMessage.OnEnterScene_response Read(PBMessage.OnEnterScene_response message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_response created = new PBMessage.OnEnterScene_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int scene = reader.ReadInt32();
                message.scene = scene;
            }
            else if (num == 2)
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_response created = new PBMessage.OnEnterScene_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int sceneOnlyId = reader.ReadInt32();
                message.sceneOnlyId = sceneOnlyId;
            }
            else if (num == 3)
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_response created = new PBMessage.OnEnterScene_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int dupType = reader.ReadInt32();
                message.dup_type = dupType;
            }
            else if (num == 4)
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_response created = new PBMessage.OnEnterScene_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // dup_id is set only when field 4 is present. Because the writer omits a zero
                // dup_id, its absence leaves the existing value in place.
                int dupId = reader.ReadInt32();
                message.dup_id = dupId;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.OnEnterScene_response created = new PBMessage.OnEnterScene_response();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        if (message == null)
        {
            PBMessage.OnEnterScene_response created = new PBMessage.OnEnterScene_response();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads only a bare varint, with no header loop. The incoming value argument is ignored, and
    /// codes 0 to 3 map back to the four members.
    /// </summary>
    private static PBMessage.OptionUserType Read(PBMessage.OptionUserType value, ProtoReader reader)
    {
        // Starts at the enum's default value. This is returned only if a branch below assigns a
        // member, since any other code reaches ThrowEnumException.
        PBMessage.OptionUserType result = new PBMessage.OptionUserType();
        // A negative or out-of-range code, such as 7, matches no branch and raises the enum
        // exception with that number.
        int num = reader.ReadInt32();
        if (num == 0)
            result = PBMessage.OptionUserType.Name;
        else if (num == 1)
            result = PBMessage.OptionUserType.DupName;
        else if (num == 2)
            result = PBMessage.OptionUserType.TaskName;
        else if (num == 3)
            result = PBMessage.OptionUserType.ShopName;
        else
            reader.ThrowEnumException(typeof(PBMessage.OptionUserType), num);
        return result;
    }
    /// <summary>
    /// Reads rage from field 1, openLeaer from field 2, and repeated leaderBean entries from field
    /// 3. Any other field becomes extension data.
    /// </summary>
    private static PBMessage.PBActivity_InfoSave Read(PBMessage.PBActivity_InfoSave message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.PBActivity_InfoSave created = new PBMessage.PBActivity_InfoSave();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int rage = reader.ReadInt32();
                message.rage = rage;
            }
            else if (num == 2)
            {
                if (message == null)
                {
                    PBMessage.PBActivity_InfoSave created = new PBMessage.PBActivity_InfoSave();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // A varint read as a boolean, the counterpart of WriteBoolean on the writer side.
                bool openLeader = reader.ReadBoolean();
                message.openLeaer = openLeader;
            }
            else if (num == 3)
            {
                if (message == null)
                {
                    PBMessage.PBActivity_InfoSave created = new PBMessage.PBActivity_InfoSave();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                List<PBMessage.PBDevilLeaderBean> leaderBeans = message.leaderBean;
                if (leaderBeans == null)
                    leaderBeans = new List<PBMessage.PBDevilLeaderBean>();
                // Saves field 3 so the do/while below reads every adjacent field 3 entry in one
                // pass, leaving any other header to the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PBMessage.PBDevilLeaderBean> target = leaderBeans;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each entry is read into a new PBDevilLeaderBean within its own sub-item
                    // bounds.
                    PBMessage.PBDevilLeaderBean item = MProtoBufSerializer.Read((PBMessage.PBDevilLeaderBean)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (message == null)
                {
                    PBMessage.PBActivity_InfoSave created = new PBMessage.PBActivity_InfoSave();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // With no fields on the wire, a fresh instance is returned.
        if (message == null)
        {
            PBMessage.PBActivity_InfoSave created = new PBMessage.PBActivity_InfoSave();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads rank, name, value and role_id from fields 1 to 4. Extra fields are kept as extension
    /// data.
    /// </summary>
    private static PBMessage.PBActRank Read(PBMessage.PBActRank message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.PBActRank created = new PBMessage.PBActRank();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int rank = reader.ReadInt32();
                message.rank = rank;
            }
            else if (num == 2)
            {
                if (message == null)
                {
                    PBMessage.PBActRank created = new PBMessage.PBActRank();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // name is assigned only for a non-null string. An empty string on the wire is
                // still assigned.
                string name = reader.ReadString();
                if (name != null)
                    message.name = name;
            }
            else if (num == 3)
            {
                if (message == null)
                {
                    PBMessage.PBActRank created = new PBMessage.PBActRank();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.value = value;
            }
            else if (num == 4)
            {
                if (message == null)
                {
                    PBMessage.PBActRank created = new PBMessage.PBActRank();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // role_id is read as a 64-bit varint to match WriteInt64. A missing field 4 leaves
                // the existing role_id unchanged.
                long roleId = reader.ReadInt64();
                message.role_id = roleId;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.PBActRank created = new PBMessage.PBActRank();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        if (message == null)
        {
            PBMessage.PBActRank created = new PBMessage.PBActRank();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Reads min, max, repeated reward entries and id from fields 1 to 4. Other fields become
    /// extension data.
    /// </summary>
    private static PBMessage.PBActRankConfig Read(PBMessage.PBActRankConfig message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (message == null)
                {
                    PBMessage.PBActRankConfig created = new PBMessage.PBActRankConfig();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int min = reader.ReadInt32();
                message.min = min;
            }
            else if (num == 2)
            {
                if (message == null)
                {
                    PBMessage.PBActRankConfig created = new PBMessage.PBActRankConfig();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                int max = reader.ReadInt32();
                message.max = max;
            }
            else if (num == 3)
            {
                if (message == null)
                {
                    PBMessage.PBActRankConfig created = new PBMessage.PBActRankConfig();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                List<PBMessage.PBPair> rewards = message.reward;
                if (rewards == null)
                    rewards = new List<PBMessage.PBPair>();
                // Saves field 3 so adjacent reward entries are read together. Interleaved fields
                // split the entries across several passes through this branch.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PBMessage.PBPair> target = rewards;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each reward entry becomes a new PBPair, read within its own length-delimited
                    // block.
                    PBMessage.PBPair item = MProtoBufSerializer.Read((PBMessage.PBPair)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 4)
            {
                if (message == null)
                {
                    PBMessage.PBActRankConfig created = new PBMessage.PBActRankConfig();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                // id may arrive before or after the reward entries. Both orders end in the same
                // assignment.
                int id = reader.ReadInt32();
                message.id = id;
            }
            else
            {
                if (message == null)
                {
                    PBMessage.PBActRankConfig created = new PBMessage.PBActRankConfig();
                    ProtoReader.NoteObject((object)created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // An empty input still produces a new, empty PBActRankConfig rather than null.
        if (message == null)
        {
            PBMessage.PBActRankConfig created = new PBMessage.PBActRankConfig();
            ProtoReader.NoteObject((object)created, reader);
            message = created;
        }
        return message;
    }
    #endregion
}

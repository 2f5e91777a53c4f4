/*
 * Converts five PBMessage types to and from the protocol-buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read overload
 * per type inside the MProtoBufSerializer type model. Write emits fields in ascending number order
 * and ends by re-emitting any extension data the object holds. Read accepts fields in any order
 * and stores unrecognised ones as extension data, so unknown fields survive a read followed by a
 * write. Nested messages go through the Write or Read overload for their static type, between a
 * StartSubItem call and an EndSubItem call that must always be paired on the same writer or
 * reader. Read creates its target object on the first field it sees, or at the end if there were
 * none, so it never returns null.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
    #region PBMessage.Duplicate_Result_response
    /// <summary>
    /// Encodes a duplicate result: fields 1 to 4 as varints even when zero, field 5 only when
    /// non-zero, then each non-null nested result as a length-delimited record. obj must not be
    /// null, because obj.GetType() is called on it first.
    /// </summary>
    private static void Write(PBMessage.Duplicate_Result_response obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; for a subclass instance, the expected type and the
        // actual type are handed to ThrowUnexpectedSubtype instead of the object being written.
        if ((object)obj.GetType() != (object)typeof(PBMessage.Duplicate_Result_response)) ThrowUnexpectedSubtype(typeof(PBMessage.Duplicate_Result_response), obj.GetType());
        int type = obj.type;
        // Wire type 0 is varint. The header for field 1 is the byte (1 << 3) | 0 = 8, and a type
        // of 5 then follows as the single byte 5. A negative int32 written this way takes ten
        // bytes.
        ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(type, writer);
        int duplicate_type = obj.duplicate_type;
        ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(duplicate_type, writer);
        int duplicate_id = obj.duplicate_id;
        ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(duplicate_id, writer);
        int time = obj.time;
        ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(time, writer);
        int num = obj.num;
        // Unlike fields 1 to 4, a zero num is left out entirely, so Read sees no field 5 and keeps
        // whatever num its object already held. For num = 3 the output is the header (5 << 3) | 0
        // = 40 followed by the byte 3.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        List<PBMessage.PBTeamDupResult> team = obj.team;
        // A null list writes nothing, the same as an empty one. Each element gets its own field-6
        // header rather than one packed block, which is the shape Read's case 6 loop consumes.
        if (team != null)
        {
            // Uses the list's struct enumerator directly; changing team while this loop runs makes
            // MoveNext throw InvalidOperationException.
            List<PBMessage.PBTeamDupResult>.Enumerator enumerator = team.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBTeamDupResult current = enumerator.Current;
                // Wire type 2 is length-delimited: the header byte is (6 << 3) | 2 = 50, followed
                // by the element's length and then its bytes.
                ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)2, writer);
                // StartSubItem opens the length-delimited region for current. The returned token
                // must be handed back to EndSubItem on this same writer after the nested fields,
                // which completes the length prefix.
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                // Overload resolution on the static type PBTeamDupResult selects that type's Write
                // method.
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        PBMessage.PBPersonalBossResult per_boss = obj.per_boss;
        // Every single nested result from here on has the same shape: it is skipped when null,
        // otherwise written once under its own field number.
        if (per_boss != null)
        {
            ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(per_boss, writer);
            Write(per_boss, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBHolytotemResult holytotem = obj.holytotem;
        if (holytotem != null)
        {
            ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(holytotem, writer);
            Write(holytotem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBSpiritFamResult spirit_fam = obj.spirit_fam;
        if (spirit_fam != null)
        {
            ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(spirit_fam, writer);
            Write(spirit_fam, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBZodiacResult zodiac = obj.zodiac;
        if (zodiac != null)
        {
            // Numbering jumps from 9 to 11. Field 10 is neither written here nor matched by any
            // case in Read, where it would fall through to extension data.
            ProtoWriter.WriteFieldHeader(11, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(zodiac, writer);
            Write(zodiac, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBPvpDupResult pvp = obj.pvp;
        if (pvp != null)
        {
            ProtoWriter.WriteFieldHeader(12, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(pvp, writer);
            Write(pvp, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBKingDupResult king = obj.king;
        if (king != null)
        {
            ProtoWriter.WriteFieldHeader(13, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(king, writer);
            Write(king, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBArenaResult arena = obj.arena;
        if (arena != null)
        {
            ProtoWriter.WriteFieldHeader(14, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(arena, writer);
            Write(arena, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBTreasure treasure = obj.treasure;
        if (treasure != null)
        {
            ProtoWriter.WriteFieldHeader(15, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
            Write(treasure, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBPainKiller painKillerResult = obj.painKillerResult;
        if (painKillerResult != null)
        {
            ProtoWriter.WriteFieldHeader(16, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(painKillerResult, writer);
            Write(painKillerResult, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The property is named WarArena while its field number is 17; only the number reaches the
        // wire, so renaming the property does not change the encoding.
        PBMessage.PBWarArena warArena = obj.WarArena;
        if (warArena != null)
        {
            ProtoWriter.WriteFieldHeader(17, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(warArena, writer);
            Write(warArena, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBGuildDup guild_dup = obj.guild_dup;
        if (guild_dup != null)
        {
            ProtoWriter.WriteFieldHeader(18, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(guild_dup, writer);
            Write(guild_dup, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBGuildBattleResult guild_battle = obj.guild_battle;
        if (guild_battle != null)
        {
            ProtoWriter.WriteFieldHeader(19, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(guild_battle, writer);
            Write(guild_battle, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBWorldBossResult world_boss = obj.world_boss;
        if (world_boss != null)
        {
            ProtoWriter.WriteFieldHeader(20, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(world_boss, writer);
            Write(world_boss, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBGuildBattleKingResult guild_battle_king = obj.guild_battle_king;
        if (guild_battle_king != null)
        {
            ProtoWriter.WriteFieldHeader(21, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(guild_battle_king, writer);
            Write(guild_battle_king, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PBMessage.PBWarKingResult war_king = obj.war_king;
        if (war_king != null)
        {
            ProtoWriter.WriteFieldHeader(22, (ProtoBuf.WireType)2, writer);
            SubItemToken token = ProtoWriter.StartSubItem(war_king, writer);
            Write(war_king, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Re-emits the unknown fields that Read's default branch captured, after all known fields,
        // so a message that is read and written back keeps them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes into obj, or into a new instance when obj is null. When an existing obj is passed
    /// in, incoming fields merge into it: scalars are overwritten, and nested results are merged
    /// through their own Read.
    /// </summary>
    private static PBMessage.Duplicate_Result_response Read(PBMessage.Duplicate_Result_response obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. A scalar field that appears twice is simply overwritten, so the last
        // value wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // Each case creates the object lazily and registers it with NoteObject before
                    // storing its first field. The same guard recurs in every branch because any
                    // field may arrive first.
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    int duplicate_type = reader.ReadInt32();
                    obj.duplicate_type = duplicate_type;
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    int duplicate_id = reader.ReadInt32();
                    obj.duplicate_id = duplicate_id;
                    continue;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    int time = reader.ReadInt32();
                    obj.time = time;
                    continue;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    int num = reader.ReadInt32();
                    obj.num = num;
                    continue;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    List<PBMessage.PBTeamDupResult> team = obj.team;
                    if (team == null) team = new List<PBMessage.PBTeamDupResult>();
                    // Reads adjacent field-6 records in one pass. TryReadFieldHeader consumes the
                    // next header only when it carries this same field number; otherwise the loop
                    // ends and the outer loop reads that header.
                    int field = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBTeamDupResult> list = team;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is decoded into a fresh object by passing null, so elements
                        // never merge with one another.
                        PBMessage.PBTeamDupResult item = Read((PBMessage.PBTeamDupResult)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                case 7:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    // The current per_boss is passed to Read as the merge target, so when two
                    // field-7 records arrive, the second is read into the result of the first. A
                    // null result leaves the current value in place.
                    PBMessage.PBPersonalBossResult per_boss = obj.per_boss;
                    // StartSubItem bounds the nested Read to this record's length, so its own
                    // header loop stops at the record's end; EndSubItem must receive the same
                    // token.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBPersonalBossResult result = Read(per_boss, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBPersonalBossResult value = result;
                    if (value != null)
                    {
                        obj.per_boss = value;
                    }
                    continue;
                }
                case 8:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBHolytotemResult holytotem = obj.holytotem;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBHolytotemResult result = Read(holytotem, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBHolytotemResult value = result;
                    if (value != null)
                    {
                        obj.holytotem = value;
                    }
                    continue;
                }
                case 9:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBSpiritFamResult spirit_fam = obj.spirit_fam;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBSpiritFamResult result = Read(spirit_fam, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBSpiritFamResult value = result;
                    if (value != null)
                    {
                        obj.spirit_fam = value;
                    }
                    continue;
                }
                case 11:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBZodiacResult zodiac = obj.zodiac;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBZodiacResult result = Read(zodiac, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBZodiacResult value = result;
                    if (value != null)
                    {
                        obj.zodiac = value;
                    }
                    continue;
                }
                case 12:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBPvpDupResult pvp = obj.pvp;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBPvpDupResult result = Read(pvp, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBPvpDupResult value = result;
                    if (value != null)
                    {
                        obj.pvp = value;
                    }
                    continue;
                }
                case 13:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBKingDupResult king = obj.king;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBKingDupResult result = Read(king, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBKingDupResult value = result;
                    if (value != null)
                    {
                        obj.king = value;
                    }
                    continue;
                }
                case 14:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBArenaResult arena = obj.arena;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBArenaResult result = Read(arena, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBArenaResult value = result;
                    if (value != null)
                    {
                        obj.arena = value;
                    }
                    continue;
                }
                case 15:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBTreasure treasure = obj.treasure;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBTreasure result = Read(treasure, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBTreasure value = result;
                    if (value != null)
                    {
                        obj.treasure = value;
                    }
                    continue;
                }
                case 16:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBPainKiller painKillerResult = obj.painKillerResult;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBPainKiller result = Read(painKillerResult, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBPainKiller value = result;
                    if (value != null)
                    {
                        obj.painKillerResult = value;
                    }
                    continue;
                }
                case 17:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBWarArena warArena = obj.WarArena;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBWarArena result = Read(warArena, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBWarArena value = result;
                    if (value != null)
                    {
                        obj.WarArena = value;
                    }
                    continue;
                }
                case 18:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBGuildDup guild_dup = obj.guild_dup;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBGuildDup result = Read(guild_dup, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBGuildDup value = result;
                    if (value != null)
                    {
                        obj.guild_dup = value;
                    }
                    continue;
                }
                case 19:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBGuildBattleResult guild_battle = obj.guild_battle;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBGuildBattleResult result = Read(guild_battle, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBGuildBattleResult value = result;
                    if (value != null)
                    {
                        obj.guild_battle = value;
                    }
                    continue;
                }
                case 20:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBWorldBossResult world_boss = obj.world_boss;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBWorldBossResult result = Read(world_boss, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBWorldBossResult value = result;
                    if (value != null)
                    {
                        obj.world_boss = value;
                    }
                    continue;
                }
                case 21:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBGuildBattleKingResult guild_battle_king = obj.guild_battle_king;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBGuildBattleKingResult result = Read(guild_battle_king, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBGuildBattleKingResult value = result;
                    if (value != null)
                    {
                        obj.guild_battle_king = value;
                    }
                    continue;
                }
                case 22:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
                    PBMessage.PBWarKingResult war_king = obj.war_king;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PBMessage.PBWarKingResult result = Read(war_king, reader);
                    ProtoReader.EndSubItem(token, reader);
                    PBMessage.PBWarKingResult value = result;
                    if (value != null)
                    {
                        obj.war_king = value;
                    }
                    continue;
                }
            }
            // Reached only for field numbers that no case handles, such as 10 or anything above
            // 22. The raw field is kept as extension data on obj, and obj is created first if this
            // is the first field.
            if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
            reader.AppendExtensionData(obj);
        }
        // Input with no fields at all still yields a new object here, so callers receive a
        // non-null result; a non-null obj that was passed in is returned as is.
        if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Result_response(), reader);
        return obj;
    }
    #endregion

    #region PBMessage.Duplicate_Touch_Action_request
    /// <summary>
    /// Writes id as varint field 1 even when it is zero, then any extension data. obj must not be
    /// null.
    /// </summary>
    private static void Write(PBMessage.Duplicate_Touch_Action_request obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Duplicate_Touch_Action_request)) ThrowUnexpectedSubtype(typeof(PBMessage.Duplicate_Touch_Action_request), obj.GetType());
        int id = obj.id;
        ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same loop as the other Read methods with a single known field; any header other
    /// than 1 goes to extension data.
    /// </summary>
    private static PBMessage.Duplicate_Touch_Action_request Read(PBMessage.Duplicate_Touch_Action_request obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Touch_Action_request(), reader);
                        int id = reader.ReadInt32();
                        obj.id = id;
                        continue;
                    }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Touch_Action_request(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Duplicate_Touch_Action_request(), reader);
        return obj;
    }
    #endregion

    #region PBMessage.Ele_gift_info_response
    /// <summary>
    /// Writes both lists unpacked. Every PBPair in conditionId becomes a separate length-delimited
    /// field-1 record, and every int in can_get_conditionId a separate varint field-2 record. For
    /// can_get_conditionId = [4, 7] the output is 16 4 16 7, with the header byte (2 &lt;&lt; 3) |
    /// 0 = 16 before each value.
    /// </summary>
    private static void Write(PBMessage.Ele_gift_info_response obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Ele_gift_info_response)) ThrowUnexpectedSubtype(typeof(PBMessage.Ele_gift_info_response), obj.GetType());
        List<PBMessage.PBPair> conditionId = obj.conditionId;
        if (conditionId != null)
        {
            List<PBMessage.PBPair>.Enumerator enumerator = conditionId.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PBMessage.PBPair current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<int> can_get_conditionId = obj.can_get_conditionId;
        if (can_get_conditionId != null)
        {
            List<int>.Enumerator idEnumerator = can_get_conditionId.GetEnumerator();
            while (idEnumerator.MoveNext())
            {
                int canGetId = idEnumerator.Current;
                ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
                ProtoWriter.WriteInt32(canGetId, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is read one record per element. Field 2 accepts both encodings, so data from a
    /// writer that packs the ints decodes as well as the unpacked form that Write produces.
    /// </summary>
    private static PBMessage.Ele_gift_info_response Read(PBMessage.Ele_gift_info_response obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_info_response(), reader);
                    List<PBMessage.PBPair> conditionId = obj.conditionId;
                    if (conditionId == null) conditionId = new List<PBMessage.PBPair>();
                    // Consumes the run of adjacent field-1 records. A field-1 record that appears
                    // again after other fields starts a new run in a later pass of the outer loop.
                    int field = reader.FieldNumber;
                    do
                    {
                        List<PBMessage.PBPair> list = conditionId;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        PBMessage.PBPair item = Read((PBMessage.PBPair)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_info_response(), reader);
                    // Ints from both encodings are appended in the order they appear on the wire.
                    List<int> can_get_conditionId = obj.can_get_conditionId;
                    if (can_get_conditionId == null) can_get_conditionId = new List<int>();
                    // WireType.String is length-delimited type 2. A packed list arrives as one
                    // such record holding bare varints, while the unpacked form has wire type 0
                    // and one header per value.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int field = reader.FieldNumber;
                        do
                        {
                            can_get_conditionId.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                    else
                    {
                        // HasSubValue returns true while bytes remain inside the packed record.
                        // For payload bytes 04 07 the loop adds 4 and then 7, and EndSubItem then
                        // closes the record.
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            can_get_conditionId.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_info_response(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_info_response(), reader);
        return obj;
    }
    #endregion

    #region PBMessage.Ele_gift_reward_request
    /// <summary>
    /// Writes id and type as varint fields 1 and 2 unconditionally, so both appear on the wire even
    /// when they are zero.
    /// </summary>
    private static void Write(PBMessage.Ele_gift_reward_request obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Ele_gift_reward_request)) ThrowUnexpectedSubtype(typeof(PBMessage.Ele_gift_reward_request), obj.GetType());
        int id = obj.id;
        ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(id, writer);
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(type, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Either field may be missing or repeated. A missing field keeps the value the object already
    /// had, and a repeated one takes the last value read.
    /// </summary>
    private static PBMessage.Ele_gift_reward_request Read(PBMessage.Ele_gift_reward_request obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_reward_request(), reader);
                    int id = reader.ReadInt32();
                    obj.id = id;
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_reward_request(), reader);
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_reward_request(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_gift_reward_request(), reader);
        return obj;
    }
    #endregion

    #region PBMessage.Ele_Tujian_Fetter_Uplevel_request
    /// <summary>
    /// Uses the same one-field layout as the touch action request: id as varint field 1, always
    /// written, followed by extension data.
    /// </summary>
    private static void Write(PBMessage.Ele_Tujian_Fetter_Uplevel_request obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Ele_Tujian_Fetter_Uplevel_request)) ThrowUnexpectedSubtype(typeof(PBMessage.Ele_Tujian_Fetter_Uplevel_request), obj.GetType());
        int id = obj.id;
        ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoWriter.WriteInt32(id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the single id field; with no fields at all, the result is a new instance rather than
    /// null.
    /// </summary>
    private static PBMessage.Ele_Tujian_Fetter_Uplevel_request Read(PBMessage.Ele_Tujian_Fetter_Uplevel_request obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Fetter_Uplevel_request(), reader);
                        int id = reader.ReadInt32();
                        obj.id = id;
                        continue;
                    }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Fetter_Uplevel_request(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Fetter_Uplevel_request(), reader);
        return obj;
    }
    #endregion
}

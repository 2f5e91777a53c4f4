/*
 * Converts several message types to and from the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as part of the MProtoBufSerializer type model. Each
 * Write checks that the object's runtime type matches exactly, then emits fields in ascending
 * field-number order. Some fields are skipped when they hold a default value and others are always
 * written. Each Read loops over field headers in whatever order they arrive and creates its
 * instance lazily, so even an empty message yields an object. Nested messages are bracketed by
 * StartSubItem/EndSubItem and handed to the matching Read or Write overload, which is picked by
 * the static type passed. Fields a reader does not recognize go to the instance's extension data,
 * and every Write appends that data last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Builds or fills a PBSpiritFamResult from the current message: money, exp, hurt, repeated
    /// PBPair rewards in field 3, and repeated integer mi_id values in field 5. When the caller
    /// passes an existing instance, fields found in the stream overwrite its values; when it passes
    /// null, a new object is created.
    /// </summary>
    private static global::PBMessage.PBSpiritFamResult Read(global::PBMessage.PBSpiritFamResult instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, so the loop
        // reads exactly one message's worth of fields and leaves any outer message's data alone.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int field;
            if (num == 1)
            {
                // The instance is created on the first field rather than up front, so a
                // caller-supplied instance is reused as is. The same lazy step repeats in every
                // branch because fields may arrive in any order.
                if (instance == null)
                {
                    global::PBMessage.PBSpiritFamResult pbspiritFamResult = new global::PBMessage.PBSpiritFamResult();
                    // NoteObject registers the freshly created object with the reader before its
                    // fields are filled in, which lets protobuf-net's reference tracking resolve
                    // references back to it.
                    ProtoReader.NoteObject(pbspiritFamResult, source);
                    instance = pbspiritFamResult;
                }
                field = source.ReadInt32();
                instance.money = field;
                continue;
            }
            if (num == 2)
            {
                if (instance == null)
                {
                    global::PBMessage.PBSpiritFamResult pbspiritFamResult2 = new global::PBMessage.PBSpiritFamResult();
                    ProtoReader.NoteObject(pbspiritFamResult2, source);
                    instance = pbspiritFamResult2;
                }
                field = source.ReadInt32();
                instance.exp = field;
                continue;
            }
            if (num == 3)
            {
                if (instance == null)
                {
                    global::PBMessage.PBSpiritFamResult pbspiritFamResult3 = new global::PBMessage.PBSpiritFamResult();
                    ProtoReader.NoteObject(pbspiritFamResult3, source);
                    instance = pbspiritFamResult3;
                }
                // Field 3 holds a repeated nested PBPair; each occurrence on the wire is a
                // separate length-prefixed record, and new items are added after whatever the list
                // already holds.
                List<global::PBMessage.PBPair> list = instance.reward;
                if (list == null)
                {
                    list = new List<global::PBMessage.PBPair>();
                }
                // Remembering the field number lets TryReadFieldHeader consume the next header
                // only if it is also field 3. A run of rewards is therefore read in one pass, and
                // any other header is left for the outer loop.
                field = source.FieldNumber;
                do
                {
                    List<global::PBMessage.PBPair> target = list;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read stops at the end of this PBPair rather than
                    // running into the next field.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null asks the PBPair reader for a brand-new element for each record,
                    // so entries never merge into one another.
                    global::PBMessage.PBPair item = MProtoBufSerializer.Read((global::PBMessage.PBPair)null, source);
                    ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(field));
                continue;
            }
            if (num == 4)
            {
                if (instance == null)
                {
                    global::PBMessage.PBSpiritFamResult pbspiritFamResult4 = new global::PBMessage.PBSpiritFamResult();
                    ProtoReader.NoteObject(pbspiritFamResult4, source);
                    instance = pbspiritFamResult4;
                }
                field = source.ReadInt32();
                instance.hurt = field;
                continue;
            }
            if (num == 5)
            {
                if (instance == null)
                {
                    global::PBMessage.PBSpiritFamResult pbspiritFamResult5 = new global::PBMessage.PBSpiritFamResult();
                    ProtoReader.NoteObject(pbspiritFamResult5, source);
                    instance = pbspiritFamResult5;
                }
                List<int> list2 = instance.mi_id;
                if (list2 == null)
                {
                    list2 = new List<int>();
                }
                // mi_id accepts both encodings of a repeated int32. A Variant wire type means one
                // header per value; the String wire type means a packed block with one length
                // prefix followed by back-to-back varints.
                if (source.WireType != WireType.String)
                {
                    field = source.FieldNumber;
                    do
                    {
                        list2.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                }
                // In the packed case all values sit inside one sub-item. For example, a header for
                // field 5 followed by length 3 and the bytes 01 02 03 adds 1, 2 and 3 in turn, and
                // HasSubValue turns false once the three bytes are used up.
                SubItemToken token2 = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source))
                {
                    list2.Add(source.ReadInt32());
                }
                ProtoReader.EndSubItem(token2, source);
                continue;
            }
            // Any field number not handled above falls through to here, and the instance is still
            // created so that the unknown field has somewhere to be kept.
            if (instance == null)
            {
                global::PBMessage.PBSpiritFamResult pbspiritFamResult6 = new global::PBMessage.PBSpiritFamResult();
                ProtoReader.NoteObject(pbspiritFamResult6, source);
                instance = pbspiritFamResult6;
            }
            // AppendExtensionData copies the raw bytes of the unrecognized field into the
            // instance's extension store, so a later Write can emit it again unchanged.
            source.AppendExtensionData(instance);
        }
        // When the message had no fields at all, for example a zero-length sub-item, the loop
        // never runs, and this step still returns a fresh default object instead of null.
        if (instance == null)
        {
            global::PBMessage.PBSpiritFamResult pbspiritFamResult7 = new global::PBMessage.PBSpiritFamResult();
            ProtoReader.NoteObject(pbspiritFamResult7, source);
            instance = pbspiritFamResult7;
        }
        return instance;
    }

    /// <summary>
    /// Writes a PBString as field 1 key (int32), field 2 name (string) and field 3 value (int32),
    /// leaving out each field whose value is the default.
    /// </summary>
    private static void Write(global::PBMessage.PBString obj, ProtoWriter dest)
    {
        // Only an object of exactly this type is accepted; a derived type throws through
        // ThrowUnexpectedSubtype, because this writer knows only the base type's fields.
        if (((object)obj).GetType() != typeof(global::PBMessage.PBString))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBString), ((object)obj).GetType());
        }
        int num = obj.key;
        // A key of 0 is not written at all. On reading, an absent key leaves the field at whatever
        // it already was, which is 0 for a new object.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        string name = obj.name;
        // Both null and the empty string are omitted, so a reader cannot tell them apart; a round
        // trip of "" comes back with name unset.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int num2 = obj.value;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        // Unknown fields kept by an earlier Read are written after the known ones, so they survive
        // a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a PBString, mapping field 1 to key, field 2 to name and field 3 to value; repeated
    /// occurrences of a field simply overwrite the earlier value.
    /// </summary>
    private static global::PBMessage.PBString Read(global::PBMessage.PBString instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                if (instance == null)
                {
                    global::PBMessage.PBString pBString = new global::PBMessage.PBString();
                    ProtoReader.NoteObject(pBString, source);
                    instance = pBString;
                }
                num2 = source.ReadInt32();
                instance.key = num2;
                continue;
            }
            if (num == 2)
            {
                if (instance == null)
                {
                    global::PBMessage.PBString pBString2 = new global::PBMessage.PBString();
                    ProtoReader.NoteObject(pBString2, source);
                    instance = pBString2;
                }
                string text = source.ReadString();
                // A null result leaves any existing name in place instead of clearing it.
                if (text != null)
                {
                    instance.name = text;
                }
                continue;
            }
            if (num == 3)
            {
                if (instance == null)
                {
                    global::PBMessage.PBString pBString3 = new global::PBMessage.PBString();
                    ProtoReader.NoteObject(pBString3, source);
                    instance = pBString3;
                }
                num2 = source.ReadInt32();
                instance.value = num2;
                continue;
            }
            if (instance == null)
            {
                global::PBMessage.PBString pBString4 = new global::PBMessage.PBString();
                ProtoReader.NoteObject(pBString4, source);
                instance = pBString4;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::PBMessage.PBString pBString5 = new global::PBMessage.PBString();
            ProtoReader.NoteObject(pBString5, source);
            instance = pBString5;
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the PBString writer, except key is a 64-bit value written with WriteInt64;
    /// zero key, null or empty name, and zero value are all skipped.
    /// </summary>
    private static void Write(global::PBMessage.PBString64 obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBString64))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBString64), ((object)obj).GetType());
        }
        // For example, key 0L with name "x" and value 5 produces only fields 2 and 3 on the wire.
        long num = obj.key;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num, dest);
        }
        string name = obj.name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int num2 = obj.value;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a PBString64 with the same field mapping and lazy creation as the PBString reader,
    /// except that key is read as a 64-bit integer.
    /// </summary>
    private static global::PBMessage.PBString64 Read(global::PBMessage.PBString64 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::PBMessage.PBString64 pBString = new global::PBMessage.PBString64();
                    ProtoReader.NoteObject(pBString, source);
                    instance = pBString;
                }
                // Key is read with ReadInt64, so values beyond the int32 range that the matching
                // Write produced come back intact.
                long num2 = source.ReadInt64();
                instance.key = num2;
                continue;
            }
            if (num == 2)
            {
                if (instance == null)
                {
                    global::PBMessage.PBString64 pBString2 = new global::PBMessage.PBString64();
                    ProtoReader.NoteObject(pBString2, source);
                    instance = pBString2;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    instance.name = text;
                }
                continue;
            }
            if (num == 3)
            {
                if (instance == null)
                {
                    global::PBMessage.PBString64 pBString3 = new global::PBMessage.PBString64();
                    ProtoReader.NoteObject(pBString3, source);
                    instance = pBString3;
                }
                int num3 = source.ReadInt32();
                instance.value = num3;
                continue;
            }
            if (instance == null)
            {
                global::PBMessage.PBString64 pBString4 = new global::PBMessage.PBString64();
                ProtoReader.NoteObject(pBString4, source);
                instance = pBString4;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::PBMessage.PBString64 pBString5 = new global::PBMessage.PBString64();
            ProtoReader.NoteObject(pBString5, source);
            instance = pBString5;
        }
        return instance;
    }

    /// <summary>
    /// Writes each string of paramList as its own field-1 record, in list order; a null list writes
    /// nothing for field 1.
    /// </summary>
    private static void Write(global::PBMessage.PBStrParams obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBStrParams))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBStrParams), ((object)obj).GetType());
        }
        List<string> paramList = obj.paramList;
        if (paramList != null)
        {
            List<string> list = paramList;
            // Strings cannot be packed, so a list of "a" and "b" becomes two separate field-1
            // entries, each with its own header and length.
            foreach (string current in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(current, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a PBStrParams by collecting every field-1 string into paramList; any other field goes
    /// to extension data.
    /// </summary>
    private static global::PBMessage.PBStrParams Read(global::PBMessage.PBStrParams instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::PBMessage.PBStrParams pBStrParams = new global::PBMessage.PBStrParams();
                    ProtoReader.NoteObject(pBStrParams, source);
                    instance = pBStrParams;
                }
                List<string> list = instance.paramList;
                if (list == null)
                {
                    list = new List<string>();
                }
                // As with the other repeated fields, TryReadFieldHeader keeps reading while the
                // next header is also field 1, so consecutive strings are read together in one
                // pass.
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (instance == null)
            {
                global::PBMessage.PBStrParams pBStrParams2 = new global::PBMessage.PBStrParams();
                ProtoReader.NoteObject(pBStrParams2, source);
                instance = pBStrParams2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::PBMessage.PBStrParams pBStrParams3 = new global::PBMessage.PBStrParams();
            ProtoReader.NoteObject(pBStrParams3, source);
            instance = pBStrParams3;
        }
        return instance;
    }

    /// <summary>
    /// Writes a PBTeam: id, levelMin, levelMax and type always; roleNum and team_boss_id only when
    /// non-zero; and each PBMember of member as a nested field-4 record.
    /// </summary>
    private static void Write(global::PBMessage.PBTeam obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBTeam))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBTeam), ((object)obj).GetType());
        }
        // Fields 1, 2, 3 and 6 are written even when they are 0, so these always appear in the
        // output, unlike the zero-skipped fields 5 and 7.
        int id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        int levelMin = obj.levelMin;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(levelMin, dest);
        int levelMax = obj.levelMax;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(levelMax, dest);
        List<global::PBMessage.PBMember> member = obj.member;
        if (member != null)
        {
            List<global::PBMessage.PBMember> list = member;
            // Every member becomes a separate length-delimited field-4 entry in list order; a null
            // list writes none.
            foreach (global::PBMessage.PBMember current in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // StartSubItem reserves space for the length prefix, and EndSubItem fills it in
                // once the nested PBMember writer has finished. The three calls must stay in this
                // order and in pairs.
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                MProtoBufSerializer.Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        int roleNum = obj.roleNum;
        if (roleNum != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roleNum, dest);
        }
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        int team_boss_id = obj.team_boss_id;
        if (team_boss_id != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(team_boss_id, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a PBTeam, mapping fields 1 to 7 onto id, levelMin, levelMax, member, roleNum, type and
    /// team_boss_id, with lazy creation and extension data for unknown fields.
    /// </summary>
    private static global::PBMessage.PBTeam Read(global::PBMessage.PBTeam instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int field;
            if (num == 1)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeam pBTeam = new global::PBMessage.PBTeam();
                    ProtoReader.NoteObject(pBTeam, source);
                    instance = pBTeam;
                }
                field = source.ReadInt32();
                instance.id = field;
                continue;
            }
            if (num == 2)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeam pBTeam2 = new global::PBMessage.PBTeam();
                    ProtoReader.NoteObject(pBTeam2, source);
                    instance = pBTeam2;
                }
                field = source.ReadInt32();
                instance.levelMin = field;
                continue;
            }
            if (num == 3)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeam pBTeam3 = new global::PBMessage.PBTeam();
                    ProtoReader.NoteObject(pBTeam3, source);
                    instance = pBTeam3;
                }
                field = source.ReadInt32();
                instance.levelMax = field;
                continue;
            }
            if (num == 4)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeam pBTeam4 = new global::PBMessage.PBTeam();
                    ProtoReader.NoteObject(pBTeam4, source);
                    instance = pBTeam4;
                }
                List<global::PBMessage.PBMember> list = instance.member;
                if (list == null)
                {
                    list = new List<global::PBMessage.PBMember>();
                }
                // Keeps consuming field-4 headers while they follow one another, so a run of
                // members is read in one pass.
                field = source.FieldNumber;
                do
                {
                    List<global::PBMessage.PBMember> target = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each member record is read into a new PBMember, limited to its own sub-item
                    // length.
                    global::PBMessage.PBMember item = MProtoBufSerializer.Read((global::PBMessage.PBMember)null, source);
                    ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(field));
                continue;
            }
            if (num == 5)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeam pBTeam5 = new global::PBMessage.PBTeam();
                    ProtoReader.NoteObject(pBTeam5, source);
                    instance = pBTeam5;
                }
                field = source.ReadInt32();
                instance.roleNum = field;
                continue;
            }
            if (num == 6)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeam pBTeam6 = new global::PBMessage.PBTeam();
                    ProtoReader.NoteObject(pBTeam6, source);
                    instance = pBTeam6;
                }
                field = source.ReadInt32();
                instance.type = field;
                continue;
            }
            if (num == 7)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeam pBTeam7 = new global::PBMessage.PBTeam();
                    ProtoReader.NoteObject(pBTeam7, source);
                    instance = pBTeam7;
                }
                field = source.ReadInt32();
                instance.team_boss_id = field;
                continue;
            }
            if (instance == null)
            {
                global::PBMessage.PBTeam pBTeam8 = new global::PBMessage.PBTeam();
                ProtoReader.NoteObject(pBTeam8, source);
                instance = pBTeam8;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::PBMessage.PBTeam pBTeam9 = new global::PBMessage.PBTeam();
            ProtoReader.NoteObject(pBTeam9, source);
            instance = pBTeam9;
        }
        return instance;
    }

    /// <summary>
    /// Writes a PBTeamDupResult in field order 1 to 12. Fields 2 to 8 are always written; name is
    /// written when non-null; isLeader, money and exp only when non-zero; rewards as nested PBPair
    /// records.
    /// </summary>
    private static void Write(global::PBMessage.PBTeamDupResult obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBTeamDupResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBTeamDupResult), ((object)obj).GetType());
        }
        string name = obj.name;
        // Only null is skipped here, so an empty name is still written as a zero-length string,
        // which differs from the PBString writer.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int hurt = obj.hurt;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(hurt, dest);
        int behurt = obj.behurt;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(behurt, dest);
        int cure = obj.cure;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(cure, dest);
        int score = obj.score;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(score, dest);
        // Field 6 id is a 64-bit value and goes through WriteInt64, while the other numbers here
        // use WriteInt32.
        long id = obj.id;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt64(id, dest);
        int job = obj.job;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(job, dest);
        int lv = obj.lv;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lv, dest);
        // isLeader is written only when non-zero, so a value of 0 and an absent field read back
        // the same.
        int isLeader = obj.isLeader;
        if (isLeader != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(isLeader, dest);
        }
        // Each PBPair in rewards becomes a length-delimited field-10 record with its own sub-item
        // bracket.
        List<global::PBMessage.PBPair> rewards = obj.rewards;
        if (rewards != null)
        {
            List<global::PBMessage.PBPair> list = rewards;
            foreach (global::PBMessage.PBPair current in list)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                MProtoBufSerializer.Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        int money = obj.money;
        if (money != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(money, dest);
        }
        int exp = obj.exp;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(exp, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a PBTeamDupResult, mapping fields 1 to 12 onto the same members the writer uses, with
    /// field 6 read as int64 and field 10 collected as repeated PBPair records.
    /// </summary>
    private static global::PBMessage.PBTeamDupResult Read(global::PBMessage.PBTeamDupResult instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            string text;
            if (num == 1)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult, source);
                    instance = pBTeamDupResult;
                }
                text = source.ReadString();
                if (text != null)
                {
                    instance.name = text;
                }
                continue;
            }
            int field;
            if (num == 2)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult2 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult2, source);
                    instance = pBTeamDupResult2;
                }
                field = source.ReadInt32();
                instance.hurt = field;
                continue;
            }
            if (num == 3)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult3 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult3, source);
                    instance = pBTeamDupResult3;
                }
                field = source.ReadInt32();
                instance.behurt = field;
                continue;
            }
            if (num == 4)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult4 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult4, source);
                    instance = pBTeamDupResult4;
                }
                field = source.ReadInt32();
                instance.cure = field;
                continue;
            }
            if (num == 5)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult5 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult5, source);
                    instance = pBTeamDupResult5;
                }
                field = source.ReadInt32();
                instance.score = field;
                continue;
            }
            if (num == 6)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult6 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult6, source);
                    instance = pBTeamDupResult6;
                }
                // Reading id with ReadInt64 matches the WriteInt64 used on the writing side.
                long num2 = source.ReadInt64();
                instance.id = num2;
                continue;
            }
            if (num == 7)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult7 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult7, source);
                    instance = pBTeamDupResult7;
                }
                field = source.ReadInt32();
                instance.job = field;
                continue;
            }
            if (num == 8)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult8 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult8, source);
                    instance = pBTeamDupResult8;
                }
                field = source.ReadInt32();
                instance.lv = field;
                continue;
            }
            if (num == 9)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult9 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult9, source);
                    instance = pBTeamDupResult9;
                }
                field = source.ReadInt32();
                instance.isLeader = field;
                continue;
            }
            if (num == 10)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult10 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult10, source);
                    instance = pBTeamDupResult10;
                }
                List<global::PBMessage.PBPair> list = instance.rewards;
                if (list == null)
                {
                    list = new List<global::PBMessage.PBPair>();
                }
                // Field 10 is consumed in one pass for as long as the following headers are also
                // field 10.
                field = source.FieldNumber;
                do
                {
                    List<global::PBMessage.PBPair> target = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::PBMessage.PBPair item = MProtoBufSerializer.Read((global::PBMessage.PBPair)null, source);
                    ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(field));
                continue;
            }
            if (num == 11)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult11 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult11, source);
                    instance = pBTeamDupResult11;
                }
                field = source.ReadInt32();
                instance.money = field;
                continue;
            }
            if (num == 12)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamDupResult pBTeamDupResult12 = new global::PBMessage.PBTeamDupResult();
                    ProtoReader.NoteObject(pBTeamDupResult12, source);
                    instance = pBTeamDupResult12;
                }
                field = source.ReadInt32();
                instance.exp = field;
                continue;
            }
            if (instance == null)
            {
                global::PBMessage.PBTeamDupResult pBTeamDupResult13 = new global::PBMessage.PBTeamDupResult();
                ProtoReader.NoteObject(pBTeamDupResult13, source);
                instance = pBTeamDupResult13;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::PBMessage.PBTeamDupResult pBTeamDupResult14 = new global::PBMessage.PBTeamDupResult();
            ProtoReader.NoteObject(pBTeamDupResult14, source);
            instance = pBTeamDupResult14;
        }
        return instance;
    }

    /// <summary>
    /// Writes a PBTeamInvite: teamId, teamType, inviteType and num are always written, and member
    /// is written as one nested field-3 record only when it is non-null.
    /// </summary>
    private static void Write(global::PBMessage.PBTeamInvite obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBTeamInvite))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBTeamInvite), ((object)obj).GetType());
        }
        int teamId = obj.teamId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(teamId, dest);
        int teamType = obj.teamType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(teamType, dest);
        // Member is a single nested message, not a list, so it is bracketed once by StartSubItem
        // and EndSubItem.
        global::PBMessage.PBMember member = obj.member;
        if (member != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // The token from StartSubItem must be passed to EndSubItem after the nested Write, so
            // that the length prefix covers exactly the bytes the member wrote.
            SubItemToken token = ProtoWriter.StartSubItem(member, dest);
            MProtoBufSerializer.Write(member, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int inviteType = obj.inviteType;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(inviteType, dest);
        int num = obj.num;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a PBTeamInvite, mapping fields 1 to 5 onto teamId, teamType, member, inviteType and
    /// num.
    /// </summary>
    private static global::PBMessage.PBTeamInvite Read(global::PBMessage.PBTeamInvite instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int field;
            if (num == 1)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamInvite pBTeamInvite = new global::PBMessage.PBTeamInvite();
                    ProtoReader.NoteObject(pBTeamInvite, source);
                    instance = pBTeamInvite;
                }
                field = source.ReadInt32();
                instance.teamId = field;
                continue;
            }
            if (num == 2)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamInvite pBTeamInvite2 = new global::PBMessage.PBTeamInvite();
                    ProtoReader.NoteObject(pBTeamInvite2, source);
                    instance = pBTeamInvite2;
                }
                field = source.ReadInt32();
                instance.teamType = field;
                continue;
            }
            if (num == 3)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamInvite pBTeamInvite3 = new global::PBMessage.PBTeamInvite();
                    ProtoReader.NoteObject(pBTeamInvite3, source);
                    instance = pBTeamInvite3;
                }
                // The current member is handed to the nested reader so it can fill that object
                // instead of starting fresh; if field 3 appears twice, the second record is read
                // into the result of the first.
                global::PBMessage.PBMember pBMember = instance.member;
                SubItemToken token = ProtoReader.StartSubItem(source);
                global::PBMessage.PBMember pBMember2 = MProtoBufSerializer.Read(pBMember, source);
                ProtoReader.EndSubItem(token, source);
                // Only a non-null result replaces member, so an existing member is kept when the
                // nested read returns null.
                if (pBMember2 != null)
                {
                    instance.member = pBMember2;
                }
                continue;
            }
            if (num == 4)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamInvite pBTeamInvite4 = new global::PBMessage.PBTeamInvite();
                    ProtoReader.NoteObject(pBTeamInvite4, source);
                    instance = pBTeamInvite4;
                }
                field = source.ReadInt32();
                instance.inviteType = field;
                continue;
            }
            if (num == 5)
            {
                if (instance == null)
                {
                    global::PBMessage.PBTeamInvite pBTeamInvite5 = new global::PBMessage.PBTeamInvite();
                    ProtoReader.NoteObject(pBTeamInvite5, source);
                    instance = pBTeamInvite5;
                }
                field = source.ReadInt32();
                instance.num = field;
                continue;
            }
            if (instance == null)
            {
                global::PBMessage.PBTeamInvite pBTeamInvite6 = new global::PBMessage.PBTeamInvite();
                ProtoReader.NoteObject(pBTeamInvite6, source);
                instance = pBTeamInvite6;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::PBMessage.PBTeamInvite pBTeamInvite7 = new global::PBMessage.PBTeamInvite();
            ProtoReader.NoteObject(pBTeamInvite7, source);
            instance = pBTeamInvite7;
        }
        return instance;
    }

    /// <summary>
    /// Writes a PBThree as id, type and value in fields 1 to 3, each as an int32 varint.
    /// </summary>
    private static void Write(global::PBMessage.PBThree obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(global::PBMessage.PBThree))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBThree), ((object)obj).GetType());
        }
        // None of the three fields is skipped, even when 0, so every PBThree produces all three
        // fields on the wire.
        int id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        int value = obj.value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // As in the other writers, any stored unknown fields follow the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

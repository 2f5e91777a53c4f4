/*
 * Converts protocol buffer wire data to and from three message types: the full role-info response,
 * and the simple-info request and response. Each `Read` overload pulls field headers in a loop and
 * switches on the field number. It creates its target object lazily, or merges into one the caller
 * passes in, and hands nested messages to the matching `Read` overload between `StartSubItem` and
 * `EndSubItem`. Each `Write` overload first demands the exact declared type, then emits fields in
 * ascending number order. Unknown fields are kept as extension data on read and appended after the
 * known fields on write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Fills a `Get_role_info_response` from the reader and returns it. If `instance` is non-null,
    /// incoming fields are merged into it: scalars are overwritten and list items are added to the
    /// lists it already holds. If `instance` is null, an object is created the first time any field
    /// arrives, or after the loop if none arrive, so the result is never null. Nested messages are
    /// read by the other `Read` overloads, which share the same reader and its position.
    /// </summary>
    private static PBMessage.Get_role_info_response Read(PBMessage.Get_role_info_response instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the header just read; the wire type stays on `source` and is
        // checked only by the int-list cases.
        int num;
        // `ReadFieldHeader` returns 0 at the end of the current message or at the limit set by an
        // enclosing `StartSubItem`. The loop therefore reads exactly this message's fields, in
        // whatever order they appear on the wire.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case begins with this same lazy creation. The object is made only when
                    // a field is actually present, and it is registered with the reader through
                    // `NoteObject` before any value is stored in it. When a caller passes an
                    // existing instance, this block is skipped and the fields merge into that
                    // object.
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance, source);
                        instance = _instance;
                    }
                    // Field 1 is a 64-bit varint. If the field occurs more than once, each
                    // occurrence overwrites the last, so the final value on the wire wins, as
                    // protobuf requires for scalars.
                    long _guid = source.ReadInt64();
                    instance.guid = _guid;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance17 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance17, source);
                        instance = _instance17;
                    }
                    // A 32-bit varint read. A negative value arrives as a ten-byte varint and is
                    // still returned as the negative `int`. Repeats overwrite, last wins.
                    int _level = source.ReadInt32();
                    instance.level = _level;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance31 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance31, source);
                        instance = _instance31;
                    }
                    // Same last-wins 32-bit read as `level`; the value is stored as-is with no
                    // range check.
                    int _exp = source.ReadInt32();
                    instance.exp = _exp;
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance39 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance39, source);
                        instance = _instance39;
                    }
                    // Plain 32-bit overwrite; no case exists for field 5, so a field 5 on the wire
                    // goes to the `default` branch.
                    int _vipLevel = source.ReadInt32();
                    instance.vipLevel = _vipLevel;
                    break;
                case 6:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance45 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance45, source);
                        instance = _instance45;
                    }
                    // Repeated message field. The list the instance already holds is taken so that
                    // items add to, rather than replace, anything already there. A second run of
                    // field 6 later in the stream therefore extends the same list.
                    List<PBMessage.PBPair> _attrs = instance.attrs;
                    if (_attrs == null)
                    {
                        _attrs = new global::System.Collections.Generic.List<PBMessage.PBPair>();
                    }
                    // Remembers the number of the field being repeated so the do-while below can
                    // keep consuming headers that carry this same number.
                    int _field4 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBPair _PBPair;
                        // Each list element is a length-delimited sub-message. `StartSubItem`
                        // limits the reader to that element's bytes and returns a token.
                        // `EndSubItem` with the same token must follow, or the reader's position
                        // and limit would be wrong for every later field.
                        var _token571 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the `PBPair` reader create a fresh object for every
                        // element, so no two list entries share an instance.
                        _PBPair = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token571, source);
                        _attrs.Add(_PBPair);
                    } while (source.TryReadFieldHeader(_field4));
                    break;
                case 7:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance77 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance77, source);
                        instance = _instance77;
                    }
                    // Same repeated-message pattern as `attrs`, for field 7 elements read by the
                    // `PBEquipSlot` overload into the instance's existing `equipSlot` list.
                    List<PBMessage.PBEquipSlot> _equipSlot = instance.equipSlot;
                    if (_equipSlot == null)
                    {
                        _equipSlot = new global::System.Collections.Generic.List<PBMessage.PBEquipSlot>();
                    }
                    int _field18 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBEquipSlot _PBEquipSlot;
                        var _token572 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBEquipSlot = Read((PBMessage.PBEquipSlot)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token572, source);
                        _equipSlot.Add(_PBEquipSlot);
                    } while (source.TryReadFieldHeader(_field18));
                    break;
                case 8:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance99 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance99, source);
                        instance = _instance99;
                    }
                    // Single nested message. Unlike list elements, the current `bag` value is
                    // passed to the nested `Read`. A second field-8 block on the wire therefore
                    // merges into the same container instead of replacing it, matching protobuf's
                    // merge rule for embedded messages.
                    PBMessage.PBContainer _bag;
                    var _old105 = instance.bag;
                    var _token573 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    _bag = Read(_old105, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(_token573, source);
                    // The nested reader returns the object it filled. The guard keeps the field
                    // unchanged unless a non-null object comes back.
                    if (_bag != null)
                    {
                        instance.bag = _bag;
                    }
                    break;
                case 9:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance109 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance109, source);
                        instance = _instance109;
                    }
                    PBMessage.PBContainer _depot;
                    // Same merge-into-existing handling as `bag`, for field 9; the two containers
                    // are read by the same `PBContainer` overload but kept as separate fields.
                    var _old115 = instance.depot;
                    var _token574 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    _depot = Read(_old115, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(_token574, source);
                    if (_depot != null)
                    {
                        instance.depot = _depot;
                    }
                    break;
                case 10:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance119 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance119, source);
                        instance = _instance119;
                    }
                    PBMessage.PBMoney _money;
                    // Field 10 merges into the existing `money` object in the same way, so partial
                    // `PBMoney` data arriving in two blocks is combined.
                    var _old125 = instance.money;
                    var _token575 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    _money = Read(_old125, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(_token575, source);
                    if (_money != null)
                    {
                        instance.money = _money;
                    }
                    break;
                case 11:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance129 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance129, source);
                        instance = _instance129;
                    }
                    // Plain last-wins 32-bit read for field 11.
                    int _today_online_time = source.ReadInt32();
                    instance.today_online_time = _today_online_time;
                    break;
                case 12:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance137 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance137, source);
                        instance = _instance137;
                    }
                    // Repeated `int` fields accept both protobuf encodings, chosen by the wire
                    // type of the header just read. Items are added to the instance's existing
                    // list.
                    List<int> _closed_page = instance.closed_page;
                    if (_closed_page == null)
                    {
                        _closed_page = new global::System.Collections.Generic.List<int>();
                    }
                    // Wire type `String` (length-delimited) means the packed encoding, handled in
                    // the `else` branch. Any other wire type, normally `Variant`, means one header
                    // per value.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // Unpacked form: each value has its own header. Example: values 3 and 5
                        // arrive as header byte 96, which is (12<<3)|0, then 3, then 96 again,
                        // then 5. The loop adds 3, sees a matching header, and adds 5.
                        int _field138 = source.FieldNumber;
                        do
                        {
                            _closed_page.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_field138));
                    }
                    else
                    {
                        // Packed form: one header byte 98, which is (12<<3)|2, then a length, then
                        // the varints back to back. Values 3 and 5 arrive as 98, 2, 3, 5, and the
                        // sub-item limit is those 2 bytes.
                        var _token576 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // `HasSubValue` stays true while bytes remain inside the packed block. In
                        // the example it is true twice, adding 3 then 5, and false once both bytes
                        // are used.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            _closed_page.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(_token576, source);
                    }
                    break;
                case 13:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance143 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance143, source);
                        instance = _instance143;
                    }
                    // Plain last-wins 32-bit read for field 13.
                    int _select_skill_group = source.ReadInt32();
                    instance.select_skill_group = _select_skill_group;
                    break;
                case 14:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance151 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance151, source);
                        instance = _instance151;
                    }
                    // Field 14 uses the same repeated `PBPair` pattern as field 6 but adds to the
                    // separate `skills` list, so pairs from the two fields never mix.
                    List<PBMessage.PBPair> _skills = instance.skills;
                    if (_skills == null)
                    {
                        _skills = new global::System.Collections.Generic.List<PBMessage.PBPair>();
                    }
                    int _field152 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBPair _PBPair311;
                        var _token577 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBPair311 = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token577, source);
                        _skills.Add(_PBPair311);
                    } while (source.TryReadFieldHeader(_field152));
                    break;
                case 15:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance163 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance163, source);
                        instance = _instance163;
                    }
                    // Field 15 elements are full `PBRoleSkillGroup` sub-messages, each bracketed
                    // by its own `StartSubItem`/`EndSubItem` pair and created fresh.
                    List<PBMessage.PBRoleSkillGroup> _skillGroup = instance.skillGroup;
                    if (_skillGroup == null)
                    {
                        _skillGroup = new global::System.Collections.Generic.List<PBMessage.PBRoleSkillGroup>();
                    }
                    int _field164 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBRoleSkillGroup _PBRoleSkillGroup;
                        var _token578 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBRoleSkillGroup = Read((PBMessage.PBRoleSkillGroup)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token578, source);
                        _skillGroup.Add(_PBRoleSkillGroup);
                    } while (source.TryReadFieldHeader(_field164));
                    break;
                case 16:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance183 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance183, source);
                        instance = _instance183;
                    }
                    // Plain last-wins 32-bit read for field 16.
                    int _up_job = source.ReadInt32();
                    instance.up_job = _up_job;
                    break;
                case 17:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance191 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance191, source);
                        instance = _instance191;
                    }
                    // Field 17 is another repeated `PBPair` list, handled exactly like `attrs` but
                    // kept in `train_propertys`.
                    List<PBMessage.PBPair> _train_propertys = instance.train_propertys;
                    if (_train_propertys == null)
                    {
                        _train_propertys = new global::System.Collections.Generic.List<PBMessage.PBPair>();
                    }
                    int _field192 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBPair _PBPair313;
                        var _token579 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBPair313 = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token579, source);
                        _train_propertys.Add(_PBPair313);
                    } while (source.TryReadFieldHeader(_field192));
                    break;
                case 18:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance197 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance197, source);
                        instance = _instance197;
                    }
                    // Field 18 adds `PBPair` elements to `boss_time`. This is a list and distinct
                    // from the scalar `boss_times` in field 19.
                    List<PBMessage.PBPair> _boss_time = instance.boss_time;
                    if (_boss_time == null)
                    {
                        _boss_time = new global::System.Collections.Generic.List<PBMessage.PBPair>();
                    }
                    int _field198 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBPair _PBPair315;
                        var _token580 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBPair315 = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token580, source);
                        _boss_time.Add(_PBPair315);
                    } while (source.TryReadFieldHeader(_field198));
                    break;
                case 19:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance203 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance203, source);
                        instance = _instance203;
                    }
                    // Scalar field 19, last occurrence wins.
                    int _boss_times = source.ReadInt32();
                    instance.boss_times = _boss_times;
                    break;
                case 20:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance211 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance211, source);
                        instance = _instance211;
                    }
                    // Scalar field 20, last occurrence wins.
                    int _ap = source.ReadInt32();
                    instance.ap = _ap;
                    break;
                case 21:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance219 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance219, source);
                        instance = _instance219;
                    }
                    // Scalar field 21, last occurrence wins.
                    int _sid = source.ReadInt32();
                    instance.sid = _sid;
                    break;
                case 22:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance227 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance227, source);
                        instance = _instance227;
                    }
                    // Scalar field 22, last occurrence wins.
                    int _can_read_mail_num = source.ReadInt32();
                    instance.can_read_mail_num = _can_read_mail_num;
                    break;
                case 23:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance235 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance235, source);
                        instance = _instance235;
                    }
                    // Scalar field 23, read as a 32-bit integer and stored without conversion to
                    // any other type.
                    int _can_sign = source.ReadInt32();
                    instance.can_sign = _can_sign;
                    break;
                case 24:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance243 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance243, source);
                        instance = _instance243;
                    }
                    // Field 24 is a repeated `int` accepting packed or unpacked encoding exactly
                    // as field 12 does; both branches add to the same list.
                    List<int> _has_got_online_reward = instance.has_got_online_reward;
                    if (_has_got_online_reward == null)
                    {
                        _has_got_online_reward = new global::System.Collections.Generic.List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int _field244 = source.FieldNumber;
                        do
                        {
                            _has_got_online_reward.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_field244));
                    }
                    else
                    {
                        var _token581 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            _has_got_online_reward.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(_token581, source);
                    }
                    break;
                case 25:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance249 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance249, source);
                        instance = _instance249;
                    }
                    // Field 25, repeated `int`, same dual-encoding handling as field 12.
                    List<int> _close_id = instance.close_id;
                    if (_close_id == null)
                    {
                        _close_id = new global::System.Collections.Generic.List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int _field250 = source.FieldNumber;
                        do
                        {
                            _close_id.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_field250));
                    }
                    else
                    {
                        var _token582 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            _close_id.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(_token582, source);
                    }
                    break;
                case 26:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance255 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance255, source);
                        instance = _instance255;
                    }
                    // Field 26 elements are `PBBuff` sub-messages, each read into a new object and
                    // added in wire order.
                    List<PBMessage.PBBuff> _buffs = instance.buffs;
                    if (_buffs == null)
                    {
                        _buffs = new global::System.Collections.Generic.List<PBMessage.PBBuff>();
                    }
                    int _field256 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBBuff _PBBuff;
                        var _token583 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBBuff = Read((PBMessage.PBBuff)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token583, source);
                        _buffs.Add(_PBBuff);
                    } while (source.TryReadFieldHeader(_field256));
                    break;
                case 27:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance263 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance263, source);
                        instance = _instance263;
                    }
                    // Field 27 is a further repeated `PBPair` list with the same
                    // consecutive-header loop as field 6.
                    List<PBMessage.PBPair> _trigger_skills = instance.trigger_skills;
                    if (_trigger_skills == null)
                    {
                        _trigger_skills = new global::System.Collections.Generic.List<PBMessage.PBPair>();
                    }
                    int _field264 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBPair _PBPair317;
                        var _token584 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBPair317 = Read((PBMessage.PBPair)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token584, source);
                        _trigger_skills.Add(_PBPair317);
                    } while (source.TryReadFieldHeader(_field264));
                    break;
                case 28:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance269 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance269, source);
                        instance = _instance269;
                    }
                    // Scalar field 28, last occurrence wins.
                    int _team_boss_times = source.ReadInt32();
                    instance.team_boss_times = _team_boss_times;
                    break;
                case 29:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance277 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance277, source);
                        instance = _instance277;
                    }
                    // Field 29, repeated `int`; a single message may even mix packed and unpacked
                    // runs, since each run re-enters this case and adds to the same list.
                    List<int> _shopRefreshTimes = instance.shopRefreshTimes;
                    if (_shopRefreshTimes == null)
                    {
                        _shopRefreshTimes = new global::System.Collections.Generic.List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int _field278 = source.FieldNumber;
                        do
                        {
                            _shopRefreshTimes.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_field278));
                    }
                    else
                    {
                        var _token585 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            _shopRefreshTimes.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(_token585, source);
                    }
                    break;
                case 30:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance283 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance283, source);
                        instance = _instance283;
                    }
                    // Field 30, repeated `int`, same dual-encoding handling as field 12.
                    List<int> _has_got_welfare_level_reward = instance.has_got_welfare_level_reward;
                    if (_has_got_welfare_level_reward == null)
                    {
                        _has_got_welfare_level_reward = new global::System.Collections.Generic.List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int _field284 = source.FieldNumber;
                        do
                        {
                            _has_got_welfare_level_reward.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_field284));
                    }
                    else
                    {
                        var _token586 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            _has_got_welfare_level_reward.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(_token586, source);
                    }
                    break;
                case 31:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance289 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance289, source);
                        instance = _instance289;
                    }
                    // Scalar field 31, read as a 32-bit integer, last wins.
                    int _can_welfare_dia_to_gold_free = source.ReadInt32();
                    instance.can_welfare_dia_to_gold_free = _can_welfare_dia_to_gold_free;
                    break;
                case 32:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance297 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance297, source);
                        instance = _instance297;
                    }
                    // Scalar field 32, last occurrence wins.
                    int _welfare_get_ap_last_hour = source.ReadInt32();
                    instance.welfare_get_ap_last_hour = _welfare_get_ap_last_hour;
                    break;
                case 33:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance305 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance305, source);
                        instance = _instance305;
                    }
                    // Scalar field 33, stored as the raw 32-bit value; nothing here restricts it
                    // to 0 or 1.
                    int _is_die = source.ReadInt32();
                    instance.is_die = _is_die;
                    break;
                case 34:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance313 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance313, source);
                        instance = _instance313;
                    }
                    // Field 34 is an embedded `RoleSysTemSet_request` message. It merges into the
                    // existing `systemset` the same way `bag` does.
                    PBMessage.RoleSysTemSet_request _systemset;
                    var _old315 = instance.systemset;
                    var _token587 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    _systemset = Read(_old315, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(_token587, source);
                    if (_systemset != null)
                    {
                        instance.systemset = _systemset;
                    }
                    break;
                case 35:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance319 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance319, source);
                        instance = _instance319;
                    }
                    // Field 35, repeated `int`, same dual-encoding handling as field 12.
                    List<int> _mission_id = instance.mission_id;
                    if (_mission_id == null)
                    {
                        _mission_id = new global::System.Collections.Generic.List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int _field320 = source.FieldNumber;
                        do
                        {
                            _mission_id.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_field320));
                    }
                    else
                    {
                        var _token588 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            _mission_id.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(_token588, source);
                    }
                    break;
                case 36:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance325 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance325, source);
                        instance = _instance325;
                    }
                    // Field 36, repeated `int`, same dual-encoding handling as field 12.
                    List<int> _guides = instance.guides;
                    if (_guides == null)
                    {
                        _guides = new global::System.Collections.Generic.List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int _field326 = source.FieldNumber;
                        do
                        {
                            _guides.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(_field326));
                    }
                    else
                    {
                        var _token589 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            _guides.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(_token589, source);
                    }
                    break;
                case 37:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance331 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance331, source);
                        instance = _instance331;
                    }
                    // Scalar fields 37 to 41 are plain 32-bit last-wins reads.
                    int _pk = source.ReadInt32();
                    instance.pk = _pk;
                    break;
                case 38:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance339 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance339, source);
                        instance = _instance339;
                    }
                    int _guide_doing = source.ReadInt32();
                    instance.guide_doing = _guide_doing;
                    break;
                case 39:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance341 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance341, source);
                        instance = _instance341;
                    }
                    int _has_bought_times = source.ReadInt32();
                    instance.has_bought_times = _has_bought_times;
                    break;
                case 40:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance343 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance343, source);
                        instance = _instance343;
                    }
                    int _pvp_times = source.ReadInt32();
                    instance.pvp_times = _pvp_times;
                    break;
                case 41:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance345 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance345, source);
                        instance = _instance345;
                    }
                    int _pvp_win_times = source.ReadInt32();
                    instance.pvp_win_times = _pvp_win_times;
                    break;
                case 42:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance347 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance347, source);
                        instance = _instance347;
                    }
                    // Field 42 is the second 64-bit field after `guid`, so it is read with
                    // `ReadInt64`. A 32-bit read here could not hold values above the `int` range.
                    long _guild_id = source.ReadInt64();
                    instance.guild_id = _guild_id;
                    break;
                case 43:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance349 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance349, source);
                        instance = _instance349;
                    }
                    // Field 43 elements are `PBThree` sub-messages, read fresh and added in wire
                    // order.
                    List<PBMessage.PBThree> _activitys = instance.activitys;
                    if (_activitys == null)
                    {
                        _activitys = new global::System.Collections.Generic.List<PBMessage.PBThree>();
                    }
                    int _field350 = source.FieldNumber;
                    do
                    {
                        PBMessage.PBThree _PBThree;
                        var _token590 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        _PBThree = Read((PBMessage.PBThree)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token590, source);
                        _activitys.Add(_PBThree);
                    } while (source.TryReadFieldHeader(_field350));
                    break;
                case 44:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance361 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance361, source);
                        instance = _instance361;
                    }
                    // Scalar fields 44 to 46 are plain 32-bit last-wins reads.
                    int _fashion_cloth = source.ReadInt32();
                    instance.fashion_cloth = _fashion_cloth;
                    break;
                case 45:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance363 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance363, source);
                        instance = _instance363;
                    }
                    int _fashion_equip = source.ReadInt32();
                    instance.fashion_equip = _fashion_equip;
                    break;
                case 46:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance365 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance365, source);
                        instance = _instance365;
                    }
                    int _pay_type = source.ReadInt32();
                    instance.pay_type = _pay_type;
                    break;
                case 47:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance367 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance367, source);
                        instance = _instance367;
                    }
                    // Field 47 is a length-delimited UTF-8 string. The null guard keeps any
                    // earlier value unless a string is actually returned.
                    string _guild_name = source.ReadString();
                    if (_guild_name != null)
                    {
                        instance.guild_name = _guild_name;
                    }
                    break;
                case 48:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance369 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance369, source);
                        instance = _instance369;
                    }
                    // Scalar field 48, the highest field number handled here.
                    int _boss_buy_times = source.ReadInt32();
                    instance.boss_buy_times = _boss_buy_times;
                    break;
                // Every field number without a case, including 5 and anything above 48, lands
                // here. The object is still created first, so an unknown field alone yields a
                // valid instance.
                default:
                    if (instance == null)
                    {
                        global::PBMessage.Get_role_info_response _instance371 = new global::PBMessage.Get_role_info_response();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance371, source);
                        instance = _instance371;
                    }
                    // `AppendExtensionData` reads the unknown field's value and stores its bytes
                    // on the instance instead of dropping them. Reading must consume the field
                    // either way, or the next header would be misread.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item. An
        // empty object is returned rather than null, so callers can always dereference the result.
        if (instance == null)
        {
            global::PBMessage.Get_role_info_response _instance372 = new global::PBMessage.Get_role_info_response();
            global::ProtoBuf.ProtoReader.NoteObject(_instance372, source);
            instance = _instance372;
        }
        // Returns the caller's instance when one was passed in, otherwise the object created
        // above.
        return instance;
    }

    /// <summary>
    /// Writes a `Get_Role_Simple_Info_request`, which carries only field 1, then any stored
    /// extension data.
    /// </summary>
    private static void Write(PBMessage.Get_Role_Simple_Info_request instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects subclasses through `ThrowUnexpectedSubtype`, because this
        // writer would otherwise silently drop any fields a subclass adds.
        Type type = instance.GetType();
        if (type != typeof(PBMessage.Get_Role_Simple_Info_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_Role_Simple_Info_request), type);
        }
        // `guid` is written with no default check, so it is always present. A `guid` of 0 still
        // produces two bytes: header 8, which is (1<<3)|0, then 0.
        long _guid = instance.guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(_guid, dest);
        // Extension data kept by a previous read is written after the known field, so unknown
        // fields survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the request with the same lazy-creation and merge rules as the role-info reader. Only
    /// field 1 is recognised.
    /// </summary>
    private static PBMessage.Get_Role_Simple_Info_request Read(PBMessage.Get_Role_Simple_Info_request instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::PBMessage.Get_Role_Simple_Info_request _instance = new global::PBMessage.Get_Role_Simple_Info_request();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance, source);
                        instance = _instance;
                    }
                    // Last occurrence of field 1 wins, matching the 64-bit encoding used by the
                    // writer above.
                    long _guid = source.ReadInt64();
                    instance.guid = _guid;
                    break;
                default:
                    if (instance == null)
                    {
                        global::PBMessage.Get_Role_Simple_Info_request _instance5 = new global::PBMessage.Get_Role_Simple_Info_request();
                        global::ProtoBuf.ProtoReader.NoteObject(_instance5, source);
                        instance = _instance5;
                    }
                    // Any other field is stored as extension data, which the writer above appends
                    // again on output.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty request still yields a non-null object with `guid` left at its default.
        if (instance == null)
        {
            global::PBMessage.Get_Role_Simple_Info_request _instance6 = new global::PBMessage.Get_Role_Simple_Info_request();
            global::ProtoBuf.ProtoReader.NoteObject(_instance6, source);
            instance = _instance6;
        }
        return instance;
    }

    /// <summary>
    /// Writes a `Get_Role_Simple_Info_response` as fields 1 to 8 in ascending order, followed by
    /// extension data.
    /// </summary>
    private static void Write(PBMessage.Get_Role_Simple_Info_response instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type guard as the request writer, so a derived type fails fast instead of
        // being written partially.
        Type type = instance.GetType();
        if (type != typeof(PBMessage.Get_Role_Simple_Info_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_Role_Simple_Info_response), type);
        }
        // `force` is the only field here written unconditionally, so even 0 is emitted: header 8,
        // then 0.
        int _force = instance.force;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(_force, dest);
        string _guild_name = instance.guild_name;
        // Strings are skipped when null or empty. A reader therefore sees an empty name and a
        // missing name the same way, as an absent field.
        if (_guild_name != null && _guild_name != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(_guild_name, dest);
        }
        int _team_id = instance.team_id;
        // Zero-valued integers are omitted. Example: `team_id` 0 writes nothing, while `team_id` 7
        // writes header 24, which is (3<<3)|0, then 7. The reader's default supplies 0 when the
        // field is missing.
        if (_team_id != (int)default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_team_id, dest);
        }
        int _team_max = instance.team_max;
        // Same zero-skip rule for field 4; `team_max` 5 writes header 32 then 5.
        if (_team_max != (int)default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_team_max, dest);
        }
        int _team_num = instance.team_num;
        // Field 5 follows the same zero-skip rule; nothing here checks it against `team_max`.
        if (_team_num != (int)default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_team_num, dest);
        }
        string _name = instance.name;
        // Field 6 uses the same null-or-empty skip as `guild_name`, with header byte 50, which is
        // (6<<3)|2, then the length and the UTF-8 bytes.
        if (_name != null && _name != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(_name, dest);
        }
        int _job = instance.job;
        // Field 7 is omitted when zero.
        if (_job != (int)default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_job, dest);
        }
        int _level = instance.level;
        // Field 8 is omitted when zero, so a level of 0 cannot be told apart from an unset level
        // on the wire.
        if (_level != (int)default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_level, dest);
        }
        // Unknown fields kept from an earlier read are written last, after field 8.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}

/*
 * Defines protobuf-net message contracts that are turned into, and read back from, protocol buffer
 * bytes. The requests carry ids, types, counts or skill ids; the responses carry levels,
 * experience, a player summary, or one or a list of PBElemental messages. Each class maps its
 * properties to numbered fields. Only those numbers and their wire types reach the bytes, so a
 * property or Name string can be renamed without breaking the other side, while a changed number
 * or format cannot. Every class keeps its own extension object, so fields it does not declare
 * survive a read and write round trip. The classes share no state and need no call order beyond
 * setting properties before serializing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PBMessage
{
    [Serializable, ProtoContract(Name = @"Duplicate_Touch_Action_request")]
    public partial class Duplicate_Touch_Action_request : IExtensible
    {
        /// <summary>
        /// Sent as varint field 1 with tag byte 0x08, so id = 5 becomes the two bytes 08 05.
        /// Because IsRequired is true, protobuf-net writes this field even when the value is 0.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Holds any fields read from the bytes that this class does not declare.
        /// Extensible.GetExtensionObject creates it only when createIfMissing is true, so a message
        /// whose fields are all known never needs one.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the extension store is reached only through an IExtensible
        /// reference, the way protobuf-net calls it, and does not appear as a public member of the
        /// message.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"FightAction_response")]
    public partial class FightAction_response : IExtensible
    {
        /// <summary>
        /// Field 1 holds a plain int that goes on the wire as a varint. Values 0 to 127 take one
        /// byte after the tag, but a negative value is sign-extended to 64 bits and takes ten
        /// bytes.
        /// </summary>
        private int _type;

        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills this same list on read by
        /// adding each element. Deserializing into an object that already holds entries therefore
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly List<int> _ids = new List<int>();

        /// <summary>
        /// A repeated field without IsPacked, so each int is written with its own tag 0x10 and
        /// varint: ids [3, 7] become 10 03 10 07. An empty list writes nothing, and the reader then
        /// keeps whatever the list already held.
        /// </summary>
        [ProtoMember(2, Name = @"ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> ids
        {
            get { return _ids; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Pvp_Invite_request")]
    public partial class Pvp_Invite_request : IExtensible
    {
        /// <summary>
        /// A long still uses the varint wire type. An id above int.MaxValue, such as 3000000000,
        /// simply takes more bytes (five here), and a negative id takes ten.
        /// </summary>
        private long _role_id;
        private int _type;

        /// <summary>
        /// Field numbers 1 and 2 are what the peer matches on. Swapping them would make the peer
        /// read role_id as the type and the type as role_id without any error.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public long role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// Tag byte 0x10 is field 2 shifted left by three, combined with wire type 0 (varint).
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Pvp_Action_request")]
    public partial class Pvp_Action_request : IExtensible
    {
        /// <summary>
        /// The layout matches Pvp_Invite_request: a long in field 1 and an int in field 2. The two
        /// messages parse each other's bytes without error, so they are told apart only by how they
        /// are dispatched, not by their contents.
        /// </summary>
        private long _role_id;
        private int _action;

        [ProtoMember(1, IsRequired = true, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public long role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// Required, so an action of 0 is still sent, as 10 00, instead of being left out.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"action", DataFormat = DataFormat.TwosComplement)]
        public int action
        {
            get { return _action; }
            set { _action = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Pvp_Push_Invite_response")]
    public partial class Pvp_Push_Invite_response : IExtensible
    {
        /// <summary>
        /// Five required fields. On the wire they are written in field-number order, 1 to 5,
        /// whatever order the properties are set in.
        /// </summary>
        private long _role_id;
        private string _name;
        private int _lv;
        private int _job;
        private int _type;

        [ProtoMember(1, IsRequired = true, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public long role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// A string with DataFormat.Default is sent length-delimited as UTF-8 under tag 0x12. For
        /// example, name "Ab" becomes 12 02 41 62, and a non-ASCII character takes more than one
        /// byte, so the length prefix counts bytes, not characters.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Field 3, tag 0x18; lv = 30 is written 18 1E.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"job", DataFormat = DataFormat.TwosComplement)]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }

        /// <summary>
        /// Field 5, tag 0x28. This is the only field that Pvp_Push_Refuse_response lacks.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Pvp_Push_Refuse_response")]
    public partial class Pvp_Push_Refuse_response : IExtensible
    {
        /// <summary>
        /// Fields 1 to 4 use the same numbers and formats as Pvp_Push_Invite_response. If this
        /// class reads bytes from the invite, the unknown field 5 ends up in the extension object
        /// rather than being lost.
        /// </summary>
        private long _role_id;
        private string _name;
        private int _lv;
        private int _job;

        [ProtoMember(1, IsRequired = true, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public long role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// The same length-delimited UTF-8 encoding under tag 0x12 as the invite's name field.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"job", DataFormat = DataFormat.TwosComplement)]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Get_elemental_info_request")]
    public partial class Get_elemental_info_request : IExtensible
    {
        /// <summary>
        /// A list of ids sent as repeated field 1, unpacked, one 0x08 tag per element. Sending an
        /// empty list produces an empty message body.
        /// </summary>
        private readonly List<int> _elementalId = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public List<int> elementalId
        {
            get { return _elementalId; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Get_elemental_info_response")]
    public partial class Get_elemental_info_response : IExtensible
    {
        /// <summary>
        /// Each PBElemental is written as its own length-delimited sub-message under tag 0x0A, in
        /// list order. Its contents follow PBElemental's own contract, and reading appends to this
        /// existing list.
        /// </summary>
        private readonly List<PBElemental> _elemental = new List<PBElemental>();
        private IExtension extensionObject;

        /// <summary>
        /// DataFormat.Default on a message-typed list means nested messages, not grouped encoding.
        /// </summary>
        [ProtoMember(1, Name = @"elemental", DataFormat = DataFormat.Default)]
        public List<PBElemental> elemental
        {
            get { return _elemental; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_upStar_request")]
    public partial class Elemental_upStar_request : IExtensible
    {
        /// <summary>
        /// A single required varint field, so the encoded body is always the tag 0x08 followed by
        /// the id.
        /// </summary>
        private int _elementalId;
        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_upRank_request")]
    public partial class Elemental_upRank_request : IExtensible
    {
        /// <summary>
        /// The same one-field layout as Elemental_upStar_request. The bytes alone do not say which
        /// of the two was sent.
        /// </summary>
        private int _elementalId;

        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_studySkill_request")]
    public partial class Elemental_studySkill_request : IExtensible
    {
        /// <summary>
        /// Two required varints in fields 1 and 2. For example, elementalId 4 with skillId 200
        /// encodes as 08 04 10 C8 01, because 200 needs two varint bytes.
        /// </summary>
        private int _elementalId;
        private int _skillId;

        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Role_Up_Elemental_Skill_request")]
    public partial class Role_Up_Elemental_Skill_request : IExtensible
    {
        /// <summary>
        /// Only the skill id is sent; no elemental id is carried in this message.
        /// </summary>
        private int _skillId;
        [ProtoMember(1, IsRequired = true, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_Forget_Skill_request")]
    public partial class Elemental_Forget_Skill_request : IExtensible
    {
        /// <summary>
        /// One required field. The message names no skill, only the elemental.
        /// </summary>
        private int _elementalId;
        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_add_fighting_request")]
    public partial class Elemental_add_fighting_request : IExtensible
    {
        /// <summary>
        /// The first two fields are required and always written. The third, index, is optional.
        /// </summary>
        private int _elementalId;
        private int _type;
        /// <summary>
        /// The initializer matches the DefaultValue attribute. If they differed, an object read
        /// from bytes that omit index would keep the initializer's value instead of the value the
        /// sender meant.
        /// </summary>
        private int _index = default(int);

        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Because index is optional with a default of 0, protobuf-net skips it when it equals 0.
        /// Index 2 is sent as 18 02, while index 0 is not sent, so the receiver cannot tell "0"
        /// from "not given".
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_cancel_fighting_request")]
    public partial class Elemental_cancel_fighting_request : IExtensible
    {
        /// <summary>
        /// Field for field, the same layout as Elemental_add_fighting_request, including the
        /// optional index.
        /// </summary>
        private int _elementalId;
        private int _type;
        private int _index = default(int);

        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Attribute order does not matter. This is the same optional field 3, omitted when it is
        /// 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }

        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_skill_pool_add_request")]
    public partial class Elemental_skill_pool_add_request : IExtensible
    {
        private int _skillId;
        [ProtoMember(1, IsRequired = true, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_add_exp_request")]
    public partial class Elemental_add_exp_request : IExtensible
    {
        /// <summary>
        /// Three required varints. For example, elementalId 1, itemId 50 and num 10 encode as 08 01
        /// 10 32 18 0A.
        /// </summary>
        private int _elementalId;
        private int _itemId;
        private int _num;

        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// A negative num is still encoded without error, in ten bytes. Nothing here limits the
        /// range.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_add_exp_response")]
    public partial class Elemental_add_exp_response : IExtensible
    {
        /// <summary>
        /// Carries the level and exp as plain ints in fields 2 and 3. Nothing in this class ties
        /// them to each other.
        /// </summary>
        private int _elementalId;
        private int _level;
        private int _exp;

        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_create_add_request")]
    public partial class Elemental_create_add_request : IExtensible
    {
        private int _elementalId;
        [ProtoMember(1, IsRequired = true, Name = @"elementalId", DataFormat = DataFormat.TwosComplement)]
        public int elementalId
        {
            get { return _elementalId; }
            set { _elementalId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_create_add_response")]
    public partial class Elemental_create_add_response : IExtensible
    {
        /// <summary>
        /// Sent as one length-delimited sub-message under tag 0x0A. Its inner fields come from
        /// PBElemental's contract, not from this class.
        /// </summary>
        private PBElemental _elemental;
        [ProtoMember(1, IsRequired = true, Name = @"elemental", DataFormat = DataFormat.Default)]
        public PBElemental elemental
        {
            get { return _elemental; }
            set { _elemental = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_Inherit_request")]
    public partial class Elemental_Inherit_request : IExtensible
    {
        /// <summary>
        /// Both fields are optional with a default of 0. A request with eleIdA = 0 and eleIdB = 0
        /// serializes to zero bytes, and an empty body reads back as that same request.
        /// </summary>
        private int _eleIdA = default(int);
        private int _eleIdB = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"eleIdA", DataFormat = DataFormat.TwosComplement)]
        public int eleIdA
        {
            get { return _eleIdA; }
            set { _eleIdA = value; }
        }

        /// <summary>
        /// Field 2 is written as 10 followed by its varint only when it is non-zero.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"eleIdB", DataFormat = DataFormat.TwosComplement)]
        public int eleIdB
        {
            get { return _eleIdB; }
            set { _eleIdB = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_Talend_Start_request")]
    public partial class Elemental_Talend_Start_request : IExtensible
    {
        /// <summary>
        /// eleId and skillId are both required. Field numbers 1 and 2 match
        /// Elemental_Talend_Up_request, so the two share one byte layout.
        /// </summary>
        private int _eleId;
        private int _skillId;

        [ProtoMember(1, IsRequired = true, Name = @"eleId", DataFormat = DataFormat.TwosComplement)]
        public int eleId
        {
            get { return _eleId; }
            set { _eleId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Elemental_Talend_Up_request")]
    public partial class Elemental_Talend_Up_request : IExtensible
    {
        /// <summary>
        /// The same layout as Elemental_Talend_Start_request. Only the dispatch path tells them
        /// apart.
        /// </summary>
        private int _eleId;
        private int _skillId;

        [ProtoMember(1, IsRequired = true, Name = @"eleId", DataFormat = DataFormat.TwosComplement)]
        public int eleId
        {
            get { return _eleId; }
            set { _eleId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Ele_Tujian_upExp_response")]
    public partial class Ele_Tujian_upExp_response : IExtensible
    {
        /// <summary>
        /// lv and exp sit in fields 1 and 2. Both are required, so zeros are still written, as 08
        /// 00 10 00.
        /// </summary>
        private int _lv;
        private int _exp;

        [ProtoMember(1, IsRequired = true, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Ele_Tujian_Fetter_Uplevel_request")]
    public partial class Ele_Tujian_Fetter_Uplevel_request : IExtensible
    {
        /// <summary>
        /// The id goes in field 1 as a varint; for example, 12 becomes 08 0C.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Ele_Tujian_Fetter_Uplevel_response")]
    public partial class Ele_Tujian_Fetter_Uplevel_response : IExtensible
    {
        /// <summary>
        /// The response carries only the new lv, with no id, so the receiver has to match it to the
        /// id it sent.
        /// </summary>
        private int _lv;
        [ProtoMember(1, IsRequired = true, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [Serializable, ProtoContract(Name = @"Ele_Tujian_Open_response")]
    public partial class Ele_Tujian_Open_response : IExtensible
    {
        /// <summary>
        /// A bool is sent as varint 0 or 1 under tag 0x08. Because it is required, false is still
        /// written, as 08 00.
        /// </summary>
        private bool _elevate;
        [ProtoMember(1, IsRequired = true, Name = @"elevate", DataFormat = DataFormat.Default)]
        public bool elevate
        {
            get { return _elevate; }
            set { _elevate = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Fashion_Take_On_request")]
    public partial class Fashion_Take_On_request : IExtensible
    {
        /// <summary>
        /// One required varint holding the fashion id.
        /// </summary>
        private int _fashion_id;
        [ProtoMember(1, IsRequired = true, Name = @"fashion_id", DataFormat = DataFormat.TwosComplement)]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Fashion_Buy_request")]
    public partial class Fashion_Buy_request : IExtensible
    {
        /// <summary>
        /// fashion_id goes in field 1 and type in field 2. Both are always written, so a type of 0
        /// still appears on the wire.
        /// </summary>
        private int _fashion_id;
        private int _type;

        [ProtoMember(1, IsRequired = true, Name = @"fashion_id", DataFormat = DataFormat.TwosComplement)]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Fashion_Take_Off_request")]
    public partial class Fashion_Take_Off_request : IExtensible
    {
        /// <summary>
        /// The same single-field layout as Fashion_Take_On_request, so the same bytes would parse
        /// as either message.
        /// </summary>
        private int _fashion_id;
        [ProtoMember(1, IsRequired = true, Name = @"fashion_id", DataFormat = DataFormat.TwosComplement)]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

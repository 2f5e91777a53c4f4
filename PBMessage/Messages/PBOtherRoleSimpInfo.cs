/*
 * Packs the state of one entity into a protobuf-net contract: a type and 64-bit guid, position,
 * facing and speed, levels, hit points, buffs, enmity pairs, skill lists, display fields and an
 * optional nested PBAI_Action. Only type, guid, camp, level, pk, attackMode and modelId are
 * required. Every other scalar is optional with a default of 0, 0L or an empty string and is
 * skipped while at that default. The four repeated members are read-only lists that
 * deserialization appends into. No member uses tags 13 or 21, so those tags, if sent, go to the
 * extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBOtherRoleSimpInfo")]
	[System.Serializable]
	public class PBOtherRoleSimpInfo : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// guid is a required long, so a guid of 0 is still written, as the two bytes 10 00.
		/// </summary>
		private long _guid;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private int _jobId = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "jobId")]
		public int jobId
		{
			get { return _jobId; }
			set { _jobId = value; }
		}

		/// <summary>
		/// name is optional here, unlike the required name in the guild messages. An empty name
		/// sends nothing, and a reader that misses tag 4 gets an empty string.
		/// </summary>
		private string _name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _camp;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "camp")]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		/// <summary>
		/// x, y and face_y are ints under TwosComplement without ZigZag encoding. A negative value
		/// costs ten bytes on the wire, while 0 costs nothing because the default is skipped.
		/// </summary>
		private int _x = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "x")]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}

		private int _y = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "y")]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}

		private int _face_y = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "face_y")]
		public int face_y
		{
			get { return _face_y; }
			set { _face_y = value; }
		}

		private int _move_speed = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "move_speed")]
		public int move_speed
		{
			get { return _move_speed; }
			set { _move_speed = value; }
		}

		/// <summary>
		/// level is required at tag 10, with key 0x50, and is sent even when 0.
		/// </summary>
		private int _level;

		[ProtoMember(10, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _vipLevel = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(11, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "vipLevel")]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}

		/// <summary>
		/// currFightValue is an optional int. Values up to 127 encode in one byte after the key
		/// 0x60, and 0 is not sent.
		/// </summary>
		private int _currFightValue = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(12, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "currFightValue")]
		public int currFightValue
		{
			get { return _currFightValue; }
			set { _currFightValue = value; }
		}

		/// <summary>
		/// buffs is an unpacked repeated PBBuff at tag 14. Its key is (14 &lt;&lt; 3) | 2 = 114,
		/// the single byte 0x72, followed by each buff's length and bytes.
		/// </summary>
		private readonly List<PBBuff> _buffs = new List<PBBuff>();

		[ProtoMember(14, DataFormat = DataFormat.Default, Name = "buffs")]
		public List<PBBuff> buffs
		{
			get { return _buffs; }
		}

		/// <summary>
		/// max_hp and curr_hp are separate optional ints. A curr_hp of 0 is not sent, so the bytes
		/// alone cannot distinguish 0 from an unset value.
		/// </summary>
		private int _max_hp = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(15, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "max_hp")]
		public int max_hp
		{
			get { return _max_hp; }
			set { _max_hp = value; }
		}

		private int _curr_hp = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(16, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "curr_hp")]
		public int curr_hp
		{
			get { return _curr_hp; }
			set { _curr_hp = value; }
		}

		/// <summary>
		/// enmity holds PBPair64 entries at tag 17. Its key, (17 &lt;&lt; 3) | 2 = 138, no longer
		/// fits in one byte and is written as the varint 8A 01.
		/// </summary>
		private readonly List<PBPair64> _enmity = new List<PBPair64>();

		[ProtoMember(17, DataFormat = DataFormat.Default, Name = "enmity")]
		public List<PBPair64> enmity
		{
			get { return _enmity; }
		}

		/// <summary>
		/// birthX and birthY default to 0 like x and y, so a value of 0 travels as an absent field.
		/// </summary>
		private int _birthX = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(18, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "birthX")]
		public int birthX
		{
			get { return _birthX; }
			set { _birthX = value; }
		}

		private int _birthY = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(19, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "birthY")]
		public int birthY
		{
			get { return _birthY; }
			set { _birthY = value; }
		}

		private int _possessionEle = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(20, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "possessionEle")]
		public int possessionEle
		{
			get { return _possessionEle; }
			set { _possessionEle = value; }
		}

		/// <summary>
		/// owerId is a long at tag 22 with DefaultValue 0L, so an id of 0 is skipped.
		/// </summary>
		private long _owerId = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(22, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "owerId")]
		public long owerId
		{
			get { return _owerId; }
			set { _owerId = value; }
		}

		/// <summary>
		/// trigger_skills holds PBPair entries at tag 23, appended in arrival order during a parse.
		/// </summary>
		private readonly List<PBPair> _trigger_skills = new List<PBPair>();

		[ProtoMember(23, DataFormat = DataFormat.Default, Name = "trigger_skills")]
		public List<PBPair> trigger_skills
		{
			get { return _trigger_skills; }
		}

		/// <summary>
		/// pk and attackMode are required at tags 24 and 25, so they are written on every
		/// serialization. Each carries a two-byte key; for tag 24 it is C0 01.
		/// </summary>
		private int _pk;

		[ProtoMember(24, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pk")]
		public int pk
		{
			get { return _pk; }
			set { _pk = value; }
		}

		private int _attackMode;

		[ProtoMember(25, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "attackMode")]
		public int attackMode
		{
			get { return _attackMode; }
			set { _attackMode = value; }
		}

		/// <summary>
		/// fashion_pos_1 and fashion_pos_2 are independent optional ints at tags 26 and 27, and
		/// each is sent only when nonzero.
		/// </summary>
		private int _fashion_pos_1 = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(26, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "fashion_pos_1")]
		public int fashion_pos_1
		{
			get { return _fashion_pos_1; }
			set { _fashion_pos_1 = value; }
		}

		private int _fashion_pos_2 = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(27, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "fashion_pos_2")]
		public int fashion_pos_2
		{
			get { return _fashion_pos_2; }
			set { _fashion_pos_2 = value; }
		}

		/// <summary>
		/// disable_skill is a repeated int without packing, so each entry is written as its own key
		/// E0 01 (tag 28, wire type 0) plus a varint. Three entries of value 5 take nine bytes.
		/// </summary>
		private readonly List<int> _disable_skill = new List<int>();

		[ProtoMember(28, DataFormat = DataFormat.TwosComplement, Name = "disable_skill")]
		public List<int> disable_skill
		{
			get { return _disable_skill; }
		}

		private int _rank = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(29, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// hateGroupId, hateScope and rushId at tags 30 to 32 follow the same rule: 0 is both the
		/// initializer and the DefaultValue, so it is not written.
		/// </summary>
		private int _hateGroupId = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(30, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "hateGroupId")]
		public int hateGroupId
		{
			get { return _hateGroupId; }
			set { _hateGroupId = value; }
		}

		private int _hateScope = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(31, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "hateScope")]
		public int hateScope
		{
			get { return _hateScope; }
			set { _hateScope = value; }
		}

		private int _rushId = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(32, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "rushId")]
		public int rushId
		{
			get { return _rushId; }
			set { _rushId = value; }
		}

		/// <summary>
		/// modelId is required at tag 33, whose key is the varint 88 02, and is written even when
		/// 0.
		/// </summary>
		private int _modelId;

		[ProtoMember(33, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "modelId")]
		public int modelId
		{
			get { return _modelId; }
			set { _modelId = value; }
		}

		/// <summary>
		/// fushen_ele_ids holds one int at tag 34, not a list, and is skipped while 0.
		/// </summary>
		private int _fushen_ele_ids = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(34, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "fushen_ele_ids")]
		public int fushen_ele_ids
		{
			get { return _fushen_ele_ids; }
			set { _fushen_ele_ids = value; }
		}

		/// <summary>
		/// action is a nested PBAI_Action that starts as null. With DefaultValue(null) and
		/// IsRequired false, nothing is written for tag 35 while it is null, and a reader without
		/// that tag leaves it null. Callers must check it before use.
		/// </summary>
		private PBAI_Action _action = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(35, IsRequired = false, DataFormat = DataFormat.Default, Name = "action")]
		public PBAI_Action action
		{
			get { return _action; }
			set { _action = value; }
		}

		private int _title_id = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(36, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "title_id")]
		public int title_id
		{
			get { return _title_id; }
			set { _title_id = value; }
		}

		private int _ispatrol = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(37, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "ispatrol")]
		public int ispatrol
		{
			get { return _ispatrol; }
			set { _ispatrol = value; }
		}

		/// <summary>
		/// possessionEleOnlyId is a long at tag 38, skipped while 0L like owerId.
		/// </summary>
		private long _possessionEleOnlyId = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(38, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "possessionEleOnlyId")]
		public long possessionEleOnlyId
		{
			get { return _possessionEleOnlyId; }
			set { _possessionEleOnlyId = value; }
		}

		/// <summary>
		/// The helper below allocates this only when createIfMissing is true, so an instance that
		/// never meets an unknown tag can keep it null.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}

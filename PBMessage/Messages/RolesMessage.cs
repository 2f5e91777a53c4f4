/*
 * Defines the wire contracts for role data that protobuf-net reads and writes. PBRoleSimpInfo
 * carries a short per-role summary, Get_role_info_request carries only a guid, and
 * Get_role_info_response carries the full role state. The response holds PBMoney, PBContainer,
 * PBRoleSkillGroup and PBEquipSlot objects, and PBContainer and PBEquipSlot in turn hold further
 * nested messages. Each class keeps its own tag numbering, so the same tag in two classes never
 * clashes. Each class also keeps an extension object, so fields it does not know about are carried
 * through a read and re-write instead of being dropped.
 */
namespace PBMessage
{
	/// <summary>
	/// The contract name is set explicitly, so renaming the C# class does not change the schema
	/// name; changing the Name string does. Of its eleven tags only islind (7) is optional, so the
	/// other ten are written on every serialize even when they hold zero or their default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRoleSimpInfo")]
	public class PBRoleSimpInfo : global::ProtoBuf.IExtensible
	{
		private long _guid;
		private int _jobId;
		private string _name;
		private int _camp;
		private int _fashion_pos_1;
		private int _fashion_pos_2;
		/// <summary>
		/// The initializer matches the DefaultValue on the islind property; protobuf-net omits a
		/// value equal to DefaultValue and leaves the field untouched when it is absent, so a
		/// mismatch would make a sent 0 read back as the initializer.
		/// </summary>
		private int _islind = (int)0;
		private int _is_first;
		private int _sceneId;
		private int _sceneOnlyId;
		private int _title;
		/// <summary>
		/// Created lazily by GetExtensionObject below and holds wire fields whose tags no
		/// ProtoMember on this class claims, so they survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// TwosComplement writes a plain varint. For example guid 300 takes 2 value bytes, but any
		/// negative guid takes the full 10, because the sign bits fill the 64-bit width.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"jobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jobId
		{
			get { return _jobId; }
			set { _jobId = value; }
		}
		
		/// <summary>
		/// Strings go out length-delimited: the key byte is (3&lt;&lt;3)|2 = 26, then a varint
		/// length, then UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fashion_pos_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fashion_pos_1
		{
			get { return _fashion_pos_1; }
			set { _fashion_pos_1 = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fashion_pos_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fashion_pos_2
		{
			get { return _fashion_pos_2; }
			set { _fashion_pos_2 = value; }
		}

		/// <summary>
		/// Optional with a zero default: islind 0 is not written at all, while islind 1 costs a key
		/// byte (7&lt;&lt;3 = 56) plus a value byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"islind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int islind
		{
			get { return _islind; }
			set { _islind = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"is_first", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int is_first
		{
			get { return _is_first; }
			set { _is_first = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"sceneOnlyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sceneOnlyId
		{
			get { return _sceneOnlyId; }
			set { _sceneOnlyId = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int title
		{
			get { return _title; }
			set { _title = value; }
		}
		/// <summary>
		/// Explicit interface member used by protobuf-net; with createIfMissing false it can hand
		/// back no store when no unknown fields were seen, and with true it allocates one into
		/// extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only the role guid; tag 1 here is unrelated to tag 1 in the other classes because
	/// numbering is per message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Get_role_info_request")]
	public class Get_role_info_request : global::ProtoBuf.IExtensible
	{
		private long _guid;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Required, so a guid of 0 is still written: key byte 8 plus value byte 0, two bytes in
		/// all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Mixes four required scalars (tags 1 to 4) with optional scalars, nested messages and
	/// repeated lists. No member here uses tag 5, so a field 5 arriving on the wire is kept in the
	/// extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Get_role_info_response")]
	public class Get_role_info_response : global::ProtoBuf.IExtensible
	{
		private long _guid;
		private int _level;
		private int _exp;
		private int _vipLevel;
		/// <summary>
		/// Every list is readonly and starts empty, with a getter and no setter; protobuf-net fills
		/// it through the getter by adding items, so an absent field reads back as an empty list,
		/// never null. Reading into an instance that already holds items appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PBPair> _attrs = new global::System.Collections.Generic.List<PBPair>();
		private readonly global::System.Collections.Generic.List<PBEquipSlot> _equipSlot = new global::System.Collections.Generic.List<PBEquipSlot>();
		/// <summary>
		/// Nested messages start null and are written only when set; when the field is absent they
		/// stay null, so readers of bag, depot, money and systemset must check for null.
		/// </summary>
		private PBContainer _bag = null;
		private PBContainer _depot = null;
		private PBMoney _money = null;
		/// <summary>
		/// Every scalar initializer in this class equals its DefaultValue attribute, which keeps
		/// "not sent" and "default" reading back as the same value.
		/// </summary>
		private int _today_online_time = (int)0;
		private readonly global::System.Collections.Generic.List<int> _closed_page = new global::System.Collections.Generic.List<int>();
		private int _select_skill_group = (int)0;
		private readonly global::System.Collections.Generic.List<PBPair> _skills = new global::System.Collections.Generic.List<PBPair>();
		private readonly global::System.Collections.Generic.List<PBRoleSkillGroup> _skillGroup = new global::System.Collections.Generic.List<PBRoleSkillGroup>();
		private int _up_job = (int)0;
		private readonly global::System.Collections.Generic.List<PBPair> _train_propertys = new global::System.Collections.Generic.List<PBPair>();
		private readonly global::System.Collections.Generic.List<PBPair> _boss_time = new global::System.Collections.Generic.List<PBPair>();
		private int _boss_times = (int)0;
		private int _ap = (int)0;
		private int _sid = (int)0;
		private int _can_read_mail_num = (int)0;
		private int _can_sign = (int)0;
		private readonly global::System.Collections.Generic.List<int> _has_got_online_reward = new global::System.Collections.Generic.List<int>();
		private readonly global::System.Collections.Generic.List<int> _close_id = new global::System.Collections.Generic.List<int>();
		private readonly global::System.Collections.Generic.List<PBBuff> _buffs = new global::System.Collections.Generic.List<PBBuff>();
		private readonly global::System.Collections.Generic.List<PBPair> _trigger_skills = new global::System.Collections.Generic.List<PBPair>();
		private int _team_boss_times = (int)0;
		private readonly global::System.Collections.Generic.List<int> _shopRefreshTimes = new global::System.Collections.Generic.List<int>();
		private readonly global::System.Collections.Generic.List<int> _has_got_welfare_level_reward = new global::System.Collections.Generic.List<int>();
		private int _can_welfare_dia_to_gold_free = (int)0;
		private int _welfare_get_ap_last_hour = (int)0;
		private int _is_die = (int)0;
		private RoleSysTemSet_request _systemset = null;
		private readonly global::System.Collections.Generic.List<int> _mission_id = new global::System.Collections.Generic.List<int>();
		private readonly global::System.Collections.Generic.List<int> _guides = new global::System.Collections.Generic.List<int>();
		private int _pk = (int)0;
		private int _guide_doing = (int)0;
		private int _has_bought_times = (int)0;
		private int _pvp_times = (int)0;
		private int _pvp_win_times = (int)0;
		/// <summary>
		/// guild_id is a long; a negative value takes 10 varint bytes, while 0 equals its default
		/// and is omitted.
		/// </summary>
		private long _guild_id = (long)0;
		private readonly global::System.Collections.Generic.List<PBThree> _activitys = new global::System.Collections.Generic.List<PBThree>();
		private int _fashion_cloth = (int)0;
		private int _fashion_equip = (int)0;
		private int _pay_type = (int)0;
		/// <summary>
		/// The initializer equals the DefaultValue on guild_name, so an empty name is not sent and
		/// an absent field reads back as empty rather than null.
		/// </summary>
		private string _guild_name = @"";
		private int _boss_buy_times = (int)0;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Tags 1 to 4 are required and are written even at zero, so every serialized response
		/// carries guid, level, exp and vipLevel.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}

		/// <summary>
		/// Each PBPair in the list goes out as its own length-delimited tag-6 record, in list
		/// order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBPair> attrs
		{
			get { return _attrs; }
		}

		[global::ProtoBuf.ProtoMember(7, Name=@"equipSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBEquipSlot> equipSlot
		{
			get { return _equipSlot; }
		}

		/// <summary>
		/// Optional nested message: written only when not null, as a length-delimited record with
		/// key (8&lt;&lt;3)|2 = 66.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bag", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(PBContainer))]
		public PBContainer bag
		{
			get { return _bag; }
			set { _bag = value; }
		}
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"depot", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(PBContainer))]
		public PBContainer depot
		{
			get { return _depot; }
			set { _depot = value; }
		}
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(PBMoney))]
		public PBMoney money
		{
			get { return _money; }
			set { _money = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"today_online_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int today_online_time
		{
			get { return _today_online_time; }
			set { _today_online_time = value; }
		}

		/// <summary>
		/// The repeated ints are not packed, so each element carries its own key. For example [3,
		/// 7] costs key 96 + 3, then key 96 + 7, four bytes in all, and each extra element adds
		/// another key byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"closed_page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> closed_page
		{
			get { return _closed_page; }
		}

		/// <summary>
		/// select_skill_group is a plain int; nothing in this class ties it to the entries in
		/// skillGroup.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"select_skill_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int select_skill_group
		{
			get { return _select_skill_group; }
			set { _select_skill_group = value; }
		}
		
		[global::ProtoBuf.ProtoMember(14, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBPair> skills
		{
			get { return _skills; }
		}

		[global::ProtoBuf.ProtoMember(15, Name=@"skillGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBRoleSkillGroup> skillGroup
		{
			get { return _skillGroup; }
		}

		/// <summary>
		/// From tag 16 up the key needs two varint bytes: tag 15 gives key 120 (one byte), but tag
		/// 16 gives key 128 (two bytes), so every field from here on costs one more byte per
		/// occurrence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"up_job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int up_job
		{
			get { return _up_job; }
			set { _up_job = value; }
		}
		
		[global::ProtoBuf.ProtoMember(17, Name=@"train_propertys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBPair> train_propertys
		{
			get { return _train_propertys; }
		}

		/// <summary>
		/// boss_time (tag 18, a list of PBPair) and boss_times (tag 19, an int) are separate fields
		/// with separate tags; renaming or merging them changes the schema.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, Name=@"boss_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBPair> boss_time
		{
			get { return _boss_time; }
		}

		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"boss_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int boss_times
		{
			get { return _boss_times; }
			set { _boss_times = value; }
		}

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ap
		{
			get { return _ap; }
			set { _ap = value; }
		}
		
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"can_read_mail_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int can_read_mail_num
		{
			get { return _can_read_mail_num; }
			set { _can_read_mail_num = value; }
		}
		
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"can_sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int can_sign
		{
			get { return _can_sign; }
			set { _can_sign = value; }
		}

		[global::ProtoBuf.ProtoMember(24, Name=@"has_got_online_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> has_got_online_reward
		{
			get { return _has_got_online_reward; }
		}

		[global::ProtoBuf.ProtoMember(25, Name=@"close_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> close_id
		{
			get { return _close_id; }
		}

		[global::ProtoBuf.ProtoMember(26, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBBuff> buffs
		{
			get { return _buffs; }
		}

		[global::ProtoBuf.ProtoMember(27, Name=@"trigger_skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBPair> trigger_skills
		{
			get { return _trigger_skills; }
		}

		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"team_boss_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int team_boss_times
		{
			get { return _team_boss_times; }
			set { _team_boss_times = value; }
		}

		[global::ProtoBuf.ProtoMember(29, Name=@"shopRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> shopRefreshTimes
		{
			get { return _shopRefreshTimes; }
		}

		[global::ProtoBuf.ProtoMember(30, Name=@"has_got_welfare_level_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> has_got_welfare_level_reward
		{
			get { return _has_got_welfare_level_reward; }
		}

		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"can_welfare_dia_to_gold_free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int can_welfare_dia_to_gold_free
		{
			get { return _can_welfare_dia_to_gold_free; }
			set { _can_welfare_dia_to_gold_free = value; }
		}
		
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"welfare_get_ap_last_hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int welfare_get_ap_last_hour
		{
			get { return _welfare_get_ap_last_hour; }
			set { _welfare_get_ap_last_hour = value; }
		}
		
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"is_die", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int is_die
		{
			get { return _is_die; }
			set { _is_die = value; }
		}
		
		/// <summary>
		/// Though named as a request type, systemset is just a nested message field here; it
		/// follows the same null rule as bag and money.
		/// </summary>
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"systemset", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(RoleSysTemSet_request))]
		public RoleSysTemSet_request systemset
		{
			get { return _systemset; }
			set { _systemset = value; }
		}

		/// <summary>
		/// Like closed_page, mission_id and guides are unpacked repeated ints, where each element
		/// costs a two-byte key plus its varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(35, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mission_id
		{
			get { return _mission_id; }
		}

		[global::ProtoBuf.ProtoMember(36, Name=@"guides", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> guides
		{
			get { return _guides; }
		}

		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"pk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int pk
		{
			get { return _pk; }
			set { _pk = value; }
		}
		
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"guide_doing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int guide_doing
		{
			get { return _guide_doing; }
			set { _guide_doing = value; }
		}
		
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"has_bought_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int has_bought_times
		{
			get { return _has_bought_times; }
			set { _has_bought_times = value; }
		}
		
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"pvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int pvp_times
		{
			get { return _pvp_times; }
			set { _pvp_times = value; }
		}
		
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"pvp_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int pvp_win_times
		{
			get { return _pvp_win_times; }
			set { _pvp_win_times = value; }
		}
		
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		/// <summary>
		/// activitys holds PBThree records, each written as its own length-delimited tag-43 entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(43, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBThree> activitys
		{
			get { return _activitys; }
		}

		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"fashion_cloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int fashion_cloth
		{
			get { return _fashion_cloth; }
			set { _fashion_cloth = value; }
		}
		
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"fashion_equip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int fashion_equip
		{
			get { return _fashion_equip; }
			set { _fashion_equip = value; }
		}
		
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"pay_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int pay_type
		{
			get { return _pay_type; }
			set { _pay_type = value; }
		}
		
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
		public string guild_name
		{
			get { return _guild_name; }
			set { _guild_name = value; }
		}

		/// <summary>
		/// boss_buy_times uses the highest tag in the class (48); a new field needs an unused tag,
		/// and reusing an existing one would mis-read older data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"boss_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int boss_buy_times
		{
			get { return _boss_buy_times; }
			set { _boss_buy_times = value; }
		}
		/// <summary>
		/// Same lazy extension store as in the other classes, kept in this response's own
		/// extensionObject field.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Six required balances (tags 1 to 6) are always written, even at zero, while guild_money (tag
	/// 7) is optional and omitted at zero. Every value is a signed int read as a varint, so a
	/// negative balance takes 10 bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMoney")]
	public class PBMoney : global::ProtoBuf.IExtensible
	{
		private int _gold;
		private int _dia;
		private int _rongyu;
		private int _xingchen;
		private int _yongzhe;
		private int _xueyan;
		private int _guild_money = (int)0;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dia
		{
			get { return _dia; }
			set { _dia = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rongyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rongyu
		{
			get { return _rongyu; }
			set { _rongyu = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"xingchen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xingchen
		{
			get { return _xingchen; }
			set { _xingchen = value; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"yongzhe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int yongzhe
		{
			get { return _yongzhe; }
			set { _yongzhe = value; }
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"xueyan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xueyan
		{
			get { return _xueyan; }
			set { _xueyan = value; }
		}

		/// <summary>
		/// guild_money is the only optional member of PBMoney; its initializer and DefaultValue are
		/// both 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guild_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int guild_money
		{
			get { return _guild_money; }
			set { _guild_money = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One skill group: a required type plus two lists; both lists start empty and are filled by
	/// appending during deserialization.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRoleSkillGroup")]
	public class PBRoleSkillGroup : global::ProtoBuf.IExtensible
	{
		private int _type;
		private readonly global::System.Collections.Generic.List<PBPair> _skills = new global::System.Collections.Generic.List<PBPair>();
		private readonly global::System.Collections.Generic.List<int> _pass_skills = new global::System.Collections.Generic.List<int>();
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBPair> skills
		{
			get { return _skills; }
		}

		/// <summary>
		/// pass_skills is an unpacked repeated int, one key byte plus a varint per element.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"pass_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> pass_skills
		{
			get { return _pass_skills; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// size is a required int written separately from the two lists; nothing here checks size
	/// against the number of equip or item entries, so a container can report size 20 while holding
	/// three entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBContainer")]
	public class PBContainer : global::ProtoBuf.IExtensible
	{
		private int _size;
		private readonly global::System.Collections.Generic.List<PBEquip> _equip = new global::System.Collections.Generic.List<PBEquip>();
		private readonly global::System.Collections.Generic.List<PBItem> _item = new global::System.Collections.Generic.List<PBItem>();
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int size
		{
			get { return _size; }
			set { _size = value; }
		}

		/// <summary>
		/// equip and item are independent lists under tags 2 and 3; their relative order on the
		/// wire is not kept, only the order within each list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBEquip> equip
		{
			get { return _equip; }
		}

		[global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBItem> item
		{
			get { return _item; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An equipment slot: an optional nested equip (tag 1), four required ints (tags 2 to 5) and
	/// five optional hole values (tags 6 to 10) that default to 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEquipSlot")]
	public class PBEquipSlot : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The equip starts null and stays null when tag 1 is absent, so a slot can be read back
		/// with an index but no equip.
		/// </summary>
		private PBEquip _equip = null;
		private int _index;
		private int _qianghuaLv;
		private int _upStarLv;
		private int _rewardpro;
		private int _hole1 = (int)0;
		private int _hole2 = (int)0;
		private int _hole3 = (int)0;
		private int _hole4 = (int)0;
		private int _hole5 = (int)0;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Declared first but optional, so the slot's required fields do not depend on it; it is
		/// written only when not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equip", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(PBEquip))]
		public PBEquip equip
		{
			get { return _equip; }
			set { _equip = value; }
		}

		/// <summary>
		/// index is required, so slot index 0 is still written and can be told apart from a missing
		/// value only by its presence on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"qianghuaLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int qianghuaLv
		{
			get { return _qianghuaLv; }
			set { _qianghuaLv = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"upStarLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int upStarLv
		{
			get { return _upStarLv; }
			set { _upStarLv = value; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewardpro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardpro
		{
			get { return _rewardpro; }
			set { _rewardpro = value; }
		}
		
		/// <summary>
		/// Each hole field is omitted when 0 and reads back as 0 when absent, so a sent 0 and an
		/// unsent hole cannot be told apart after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hole1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hole1
		{
			get { return _hole1; }
			set { _hole1 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hole2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hole2
		{
			get { return _hole2; }
			set { _hole2 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hole3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hole3
		{
			get { return _hole3; }
			set { _hole3 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hole4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hole4
		{
			get { return _hole4; }
			set { _hole4 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hole5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int hole5
		{
			get { return _hole5; }
			set { _hole5 = value; }
		}
		/// <summary>
		/// Same lazy extension store as the other classes; unknown tags above 10 read into an equip
		/// slot are kept here and written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
